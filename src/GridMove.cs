/*
 * Recycles a fixed pool of item views inside a ScrollRect's content grid, so a long numbered list
 * scrolls with only MaxItemCount objects. InitData fills the data list and sizes the grid, which
 * sets EffectHeight, the largest scroll offset. Each scroll change calls UpdatePos, which turns
 * the grid's y offset into the first visible row Index. Only when Index differs from LastIndex
 * does it reposition the pooled items row by row and set their text. Resetting LastIndex to -1
 * forces the next UpdatePos to redraw.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Move : MonoBehaviour
{

    public int ItemHeight = 100; //每个Item的高度
    public int MaxItemCount = 5;//最大复用Item数量
    public int DateCount = 10;//数据数量
    public RectTransform Grid; //需要Item滚动的Grid
    public GameObject Item; //重复的Item
    public float EffectHeight;//Grid需要移动的最大高度差

    public int Index; //Grid当前位置看到的Item第一个的Index
    public int LastIndex = -1;//Grid上次移动可以到的最大Index,默认为-1

    List<int> DateList = new List<int>(); 
    public List<MoveItem> MoveItemList = new List<MoveItem>();//重复的Item组件部分

    // Use this for initialization
    void Start()
    {
        // Grid's parent must carry the ScrollRect; UpdatePos ignores the value it is passed and
        // reads Grid.anchoredPosition instead.
        Grid.parent.GetComponent<ScrollRect>().onValueChanged.AddListener(UpdatePos);

        InitData();

        for (int i = 0; i < MaxItemCount; i++)
        {
            RectTransform rect = Instantiate<GameObject>(Item, Grid).GetComponent<RectTransform>();
            var moveItem = new MoveItem(rect);
            MoveItemList.Add(moveItem);
        }

        UpdatePos(Vector2.zero);
    }

    /// <summary>
    /// 初始化数据 大于一屏时为可移动大小
    /// </summary>
    public void  InitData()
    {
        DateList.Clear();

        for (int i = 0; i < DateCount; i++)
        {
            DateList.Add(i);
        }

        Vector2 vec = Grid.sizeDelta;

        float maxHeight = Grid.parent.GetComponent<RectTransform>().sizeDelta.y;

        float height = DateCount * ItemHeight;

        height = height < maxHeight ? maxHeight : height;

        Grid.sizeDelta = new Vector2(vec.x, height);

        // Example: 10 items of height 100 in a 300-high viewport give a 1000-high grid and
        // EffectHeight 700; 2 items give a 300-high grid and EffectHeight 0.
        EffectHeight = DateCount * ItemHeight - maxHeight;

        EffectHeight = EffectHeight < 0 ? 0 : EffectHeight;
    }

    /// <summary>
    /// 更新位置回调
    /// </summary>
    public void UpdatePos(Vector2 vec)
    {
        Vector2 vec2 = Grid.anchoredPosition;

        if (vec2.y < 0)
        {
            vec2.y = 0;
            LastIndex = -1; //解决回滚bug
        }
        else if (vec2.y > EffectHeight) //按最大滚动距离为准
        {
            vec2.y = EffectHeight;
        } //解决bug

        // Example: y 250 with ItemHeight 100 gives Index 2; y was clamped to EffectHeight first.
        Index = (int)(Mathf.Abs(vec2.y) / ItemHeight);//看到第一个物体的Index

        if (LastIndex == Index)  //Index没变 返回
        {
            return;
        }

        // Items are placed downward from the grid top, so row Index starts at a negative y.
        vec2.y = -Index * ItemHeight;

        LastIndex = Index;//更新LastIndex

        int Finalindex = Index;

      
        for (int i = 0; i < MoveItemList.Count; i++)
        {
            //修改数据
            string data = string.Empty;
            // Rows past the end of the data reuse the last value's text, and the SetActive call
            // below hides them.
            if ( Finalindex < DateList.Count)
            {
                data = DateList[Finalindex].ToString();
            }
            else if (DateList.Count > 0)
            {
                data = DateList[DateList.Count - 1].ToString();
            }

            MoveItemList[i].UpdateItem(vec2, data);
            vec2.y -= ItemHeight;

            //不活动的物体隐藏
            MoveItemList[i].Rect.gameObject.SetActive(Finalindex < DateList.Count);
            Finalindex++;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.H))
          {
              // Pressing H rebuilds the data from DateCount and redraws the rows at the current
              // scroll position.
              InitData();
              LastIndex = -1; //Index未变也刷新
              UpdatePos(Vector2.zero);//刷新位置
          }

        
    }

}

/// <summary>
/// Item组件
/// </summary>
public class MoveItem
{
    public RectTransform Rect;
    public Text NumText;



    public MoveItem()
    {

    }

    public MoveItem(RectTransform rect)
    {
        this.Rect = rect;

        // Starts at the grid origin; UpdatePos later sets the real row position.
        rect.anchoredPosition = Vector2.zero;

        // The item prefab needs a child named Text carrying a Text component.
        NumText = rect.Find("Text").GetComponent<Text>();
    }

    /// <summary>
    /// 刷新数据，位置，大小
    /// </summary>
    public void UpdateItem(Vector3 pos, string msg)
    {
        // The Vector2 from UpdatePos arrives as a Vector3 with z 0, and anchoredPosition keeps
        // only x and y.
        Rect.anchoredPosition = pos;

        NumText.text = msg;
    }


}
