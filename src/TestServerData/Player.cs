/*
 * Represents one player's panel. The constructor finds the Grid, Button and CountText children by
 * name. AddCard reparents a card into the hand grid and inserts it in id order through
 * CreatCardData.Insert, and both AddCard and Remove refresh the count label.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace TestServerData
{
    public class Player
    {
        public RectTransform Grid;
        Text CountText;

        public Button button;

        public List<CardModel> HandCard = new List<CardModel>();

        public Player(RectTransform target)
        {
            Grid = target.Find("Grid").GetComponent<RectTransform>();
            button = target.Find("Button").GetComponent<Button>();
            CountText = target.Find("CountText").GetComponent<Text>();
        }

        public void AddCard(CardModel cardModel)
        {
            cardModel.Model.transform.parent = Grid;

            CreatCardData.Insert(HandCard,cardModel);


            CountText.text = HandCard.Count.ToString();
        }

        public void Remove(CardModel cardModel)
        {
            // The card's GameObject stays under this grid; the caller reparents it.
            HandCard.Remove(cardModel);
            CountText.text = HandCard.Count.ToString();
        }
    }
}
