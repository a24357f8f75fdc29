/*
 * Card component holding a direction, a category and a value. Assigning Dir or Category re-runs
 * RefreshPara, which shows at most one of three shadow children found in Awake. Sent cards are
 * also moved onto the OTHER_CARDS layer.
 */
using UnityEngine;
namespace Platform.Utils
{
    public class Card3d : MonoBehaviour
    {
        public enum Card3d_Dir
        {
            DIR_DOWN = 0,
            DIR_RIGHT = 1,
            DIR_UP = 2,
            DIR_LEFT = 3,
        }

        public enum Card3d_Category
        {
            CATEGORY_HAND = 0,
            CATEGORY_PENGCHIGANG_FRONT = 1,
            CATEGORY_PENGCHIGANG_BACK = 2,
            CATEGORY_HEAP = 3,
            CATEGORY_SENDED = 4,
        }

        private Card3d_Dir _dir;
        private Card3d_Category _category;
        private int _value;

        private GameObject _shadow_down;
        private GameObject _shadow_up;
        private GameObject _shadow_bottom;

        /// <summary>
        /// Setting Dir and then Category refreshes twice; the second refresh sees both new values.
        /// </summary>
        public Card3d_Dir Dir { set { _dir = value; RefreshPara(); } get { return _dir; } }
        public Card3d_Category Category { set { _category = value; RefreshPara(); } get { return _category; } }
        /// <summary>
        /// Value is stored only; changing it never touches shadows or layers.
        /// </summary>
        public int Value { set { _value = value; } get { return _value; } }

        /// <summary>
        /// Child objects must be named exactly "shadowup", "shadowbottom" and "shadowback", or Find
        /// returns null and .gameObject throws; Dir or Category set before Awake would reach null
        /// fields.
        /// </summary>
        void Awake()
        {
            _shadow_up = transform.Find("shadowup").gameObject;
            _shadow_bottom = transform.Find("shadowbottom").gameObject;
            _shadow_down = transform.Find("shadowback").gameObject;
        }

        void Start()
        {

        }

        void Update()
        {
  
        }

        /// <summary>
        /// Branches are tested in order and the first match returns, so hand-facing-down must
        /// precede the general hand case. Example: HAND with DIR_RIGHT skips the first branch and
        /// shows only the bottom shadow. An unlisted category leaves everything unchanged.
        /// </summary>
        private void RefreshPara()
        {
            if (_category == Card3d_Category.CATEGORY_HAND && Dir == Card3d_Dir.DIR_DOWN)
            {
                _shadow_up.SetActive(false);
                _shadow_bottom.SetActive(false);
                _shadow_down.SetActive(false);
                return;
            }
            if (_category == Card3d_Category.CATEGORY_HAND)
            {
                _shadow_up.SetActive(false);
                _shadow_bottom.SetActive(true);
                _shadow_down.SetActive(false);
                return;
            }
            if (_category == Card3d_Category.CATEGORY_PENGCHIGANG_FRONT)
            {
                _shadow_up.SetActive(true);
                _shadow_bottom.SetActive(false);
                _shadow_down.SetActive(false);
                return;
            }
            if (_category == Card3d_Category.CATEGORY_PENGCHIGANG_BACK)
            {
                _shadow_up.SetActive(false);
                _shadow_bottom.SetActive(false);
                _shadow_down.SetActive(true);
                return;
            }
            if (_category == Card3d_Category.CATEGORY_HEAP)
            {
                _shadow_up.SetActive(true);
                _shadow_bottom.SetActive(false);
                _shadow_down.SetActive(false);
                return;
            }
            if (_category == Card3d_Category.CATEGORY_SENDED)
            {
                _shadow_up.SetActive(false);
                _shadow_bottom.SetActive(false);
                _shadow_down.SetActive(true);

                // The child's layer is set separately because changing a parent's layer does not
                // change its children. No other branch resets the layer.
                gameObject.layer = GlobalData.OTHER_CARDS;
                transform.Find("GuiPai").gameObject.layer = GlobalData.OTHER_CARDS;
                return;
            }
        }
    }
}
