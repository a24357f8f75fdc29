/*
 * Creates five player panels from Item under Grid, names them Player1 to Player5, and wraps each
 * in a Player whose button selects it. SetCurrentPlayer stores the chosen player, which
 * CreatCardData reads on each card click. It marks that player by tinting its button red and
 * resetting the others to white.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace TestServerData
{
    public class PlayerManager : MonoBehaviour
    {

        public Transform Grid;
        public GameObject Item;

        public List<Player> Players = new List<Player>();
        public Player CurrentPlayer;

        // Use this for initialization
        void Start()
        {
            for (int i = 0; i < 5; i++)
            {
                GameObject gm = GameObject.Instantiate<GameObject>(Item, Grid);
                gm.transform.localScale = Vector3.one;

                string playerName = "Player" + (i + 1);

                gm.gameObject.name = playerName;
                gm.transform.Find("Button/Text").GetComponent<Text>().text = playerName;

                Player player = new Player((RectTransform)gm.transform);
                // The lambda captures the player declared inside the loop body, so each button
                // selects its own player.
                player.button.onClick.AddListener(()=>
                {
                    SetCurrentPlayer(player);
                });

                Players.Add(player);
            }
        }

       void SetCurrentPlayer(Player player)
        {
            CurrentPlayer = player;
          

            for (int i = 0; i < Players.Count; i++)
            {
                Players[i].button.image.color= new Color(1, 1, 1);
            }

            CurrentPlayer.button.image.color = new Color(1, 0, 0);
        }

        // Update is called once per frame
        void Update()
        {

        }
    }
}
