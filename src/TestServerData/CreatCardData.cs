/*
 * Builds a card pool as buttons under Grid and lets the user click cards to move them between that
 * pool and the hands of PlayerManager's players. Card0 turns a card id into a color and value, and
 * CardModel ties that to its button. Insert keeps AllCard and each hand sorted by id, with the
 * sibling order of the buttons matching. Save writes the hands to PlayerPrefs under "Info" as
 * comma-separated ids per player joined by '|'. At startup GetSaveInfo replays that string, moving
 * each saved card out of the pool.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace TestServerData
{
    public class Card0
    {
        public Card0() { }

        public int CardId;
        public int CardColor;
        public int CardValue;
        public string CardName;
        public GameObject CardModel;

        public Card0(int cardId)
        {
            CardId = cardId;
            // Ids start at 1, with 36 per color and 4 copies of each value. Id 1 gives color 0,
            // value 1; id 40 gives color 1, value 1; id 109 gives color 3, value 1, the first
            // ColorName1 entry.
            CardColor = (cardId - 1) / 36;
            CardValue = ((cardId - 1) % 36) / 4 + 1;

            // CardName stays null for a color above 3.
            if (CardColor <= 2)
            {
                CardName = CardValue + ColorName[CardColor];
            }
            else if (CardColor == 3)
            {
                CardName = ColorName1[CardValue - 1];
            }
        }

        public static string[] ColorName = new string[] { "万", "条", "筒" };
        public static string[] ColorName1 = new string[] { "东", "南", "西", "北", "中", "发", "白" };
    }


    public class CardModel
    {
        public GameObject Model;
        public Card0 card0;
        public int CardId;
        public Button Btn;

        public CardModel(int cardId, GameObject model)
        {
            CardId = cardId;
            card0 = new Card0(cardId);
            Model = model;
            Btn = model.GetComponent<Button>();

            model.transform.Find("Text").GetComponent<Text>().text = card0.CardName;
        }
    }


    public class CreatCardData : MonoBehaviour
    {
        public Button Item;
        public RectTransform Grid;
        public List<CardModel> AllCard = new List<CardModel>();

        Color color0 = new Color(1,1,1); 
        Color color1 = new Color(0, 5, 0.5f, 0.5f);

        public static Player CurrentPlayer { get; set; }
        public PlayerManager PManager { get; set; }

        // Use this for initialization
        void Start()
        {
            // GetSaveInfo below assigns cards only to players already in PManager.Players, which
            // PlayerManager fills in its own Start.
            PManager = transform.GetComponent<PlayerManager>();

            int id = 1;

            // Ids 1 through 136 are created in order, so AllCard starts out sorted by id.
            for (int i = 0; i < 108; i++)
            {
                AllCard.Add(NewCard(id));
                id++;
            }

            id = 109;
            for (int i = 0; i < 28; i++)
            {
                AllCard.Add(NewCard(id));
                id++;
            }

            // When the key is absent, GetString returns the null default and GetSaveInfo returns
            // at once.
            string info = PlayerPrefs.GetString("Info", null);

            GetSaveInfo(info);

        }

        CardModel NewCard(int cardId)
        {
            GameObject gm = GameObject.Instantiate<GameObject>(Item.gameObject, Grid);
            gm.transform.localScale = Vector3.one;

            CardModel cardModel = new CardModel(cardId, gm);

            cardModel.Btn.onClick.AddListener(() =>
            {
                // Clicks do nothing until a player has been selected through PlayerManager.
                Player pl = PManager.CurrentPlayer;

                if (pl != null)
                {
                    // Membership in AllCard decides direction: a card in the pool goes to the
                    // current player, otherwise it returns from its owner to the pool.
                    if (AllCard.Contains(cardModel))
                    {
                        pl.AddCard(cardModel); 
                        AllCard.Remove(cardModel);
                    }
                    else {
                        // The card is reparented to the pool grid before Insert, so the sibling
                        // index that Insert sets applies among the pool's buttons.
                        PManager.Players.Find(p => p.HandCard.Contains(cardModel)).Remove(cardModel);
                        cardModel.Model.transform.parent = Grid;
                        Insert(AllCard,cardModel);
                    }                 
                }
        
            });

            return cardModel;
        }

        /// <summary>
        /// Inserts before the first entry with a larger id, or at the end if there is none, so an
        /// equal id goes after existing ones. Example: ids 3, 7, 9 with a new id 7 give index 2.
        /// The same index becomes the sibling index, which keeps child order in step with the list
        /// while the parent holds the list's cards in the same order.
        /// </summary>
        public static int Insert(List<CardModel> cardModels, CardModel model)
        {
            int index = -1;

            for (int i = 0; i < cardModels.Count; i++)
            {
                if (cardModels[i].CardId > model.CardId)
                {
                    index = i;
                    break;
                }
            }

            index = index < 0 ? cardModels.Count : index;

            cardModels.Insert(index, model);
            model.Model.transform.SetSiblingIndex(index);

            return index;
        }


        public void Save()
        {
            // Example: hands [1,5], [] and [9] give "1,5||9". An empty hand leaves an empty
            // segment, so positions still line up with player order.
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < PManager.Players.Count; i++)
            {
                Player p = PManager.Players[i];
                int count = p.HandCard.Count;

                for (int j = 0; j < count; j++)
                {
                    sb.Append(p.HandCard[j].CardId);
                    sb.Append(j == count - 1 ? string.Empty : ",");
                }

                sb.Append(i == PManager.Players.Count - 1 ? string.Empty : "|");
            }

            Debug.LogError(sb);

            PlayerPrefs.SetString("Info", sb.ToString());
        }

        public void Delete()
        {
            // Removes only the saved string; cards already dealt stay where they are.
            PlayerPrefs.DeleteKey("Info");
        }

        public void GetSaveInfo(string info)
        {
            if (info == null)
            {
                return;
            }

            var strs = info.Split('|');

            for (int i = 0; i < strs.Length; i++)
            {
                var a = strs[i];

                // An empty segment skips that player but still advances i, so later segments keep
                // their player index.
                if (a != null && a != string.Empty)
                {
                    Player p = i < PManager.Players.Count ? PManager.Players[i] : null;

                    if (p != null)
                    {
                        var ids = a.Split(',');

                        for (int j = 0; j < ids.Length; j++)
                        {
                            // int.Parse throws on a non-numeric id. GetCardModel searches only
                            // AllCard, so an id already dealt or repeated returns null and is
                            // skipped.
                            var card = GetCardModel(int.Parse(ids[j]));

                            if (card != null)
                            {
                                p.AddCard(card);
                                AllCard.Remove(card);
                            }
                        }
                    }
                }

            }
        }

        CardModel GetCardModel(int id)
        {
            for (int i = 0; i < AllCard.Count; i++)
            {
                if (id == AllCard[i].CardId)
                {
                    return AllCard[i];
                }
            }

            return null;
        }
    }
}
