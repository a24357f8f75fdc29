using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using LANLAZA.Data.TypeConversion;
using Platform.Utils;
using TestServerData;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class EngineJobsTests
{
    /// <summary>
    /// Every UI object gets a RectTransform, so casts to RectTransform later in the tests hold;
    /// SetParent with false keeps the local position, rotation and scale rather than the world
    /// ones.
    /// </summary>
    static GameObject Ui(string name, Transform parent = null)
    {
        var go = new GameObject(name);
        go.AddComponent<RectTransform>();
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    static Text Label(string name, Transform parent)
    {
        return Ui(name, parent).AddComponent<Text>();
    }

    // The card dealing tool's scene: the player item, the card item and the two grids.
    static GameObject DealingTool()
    {
        // The templates' child names (Button/Text, Grid, CountText, Text) are the paths that the
        // assertions below pass to Find.
        var templates = new GameObject("Templates");
        var playerItem = Ui("PlayerItem", templates.transform);
        var button = Ui("Button", playerItem.transform);
        button.AddComponent<Image>();
        button.AddComponent<Button>();
        Label("Text", button.transform);
        Ui("Grid", playerItem.transform);
        Label("CountText", playerItem.transform);
        var cardItem = Ui("CardItem", templates.transform);
        cardItem.AddComponent<Image>();
        cardItem.AddComponent<Button>();
        Label("Text", cardItem.transform);

        var tool = Ui("Tool");
        // The tool stays inactive while its components are added, so in Unity their Awake and
        // OnEnable run only on activation, after Grid and Item have been assigned.
        tool.SetActive(false);
        var players = tool.AddComponent<PlayerManager>();
        players.Grid = Ui("Players", tool.transform).transform;
        players.Item = playerItem;
        var cards = tool.AddComponent<CreatCardData>();
        cards.Grid = (RectTransform)Ui("Pool", tool.transform).transform;
        cards.Item = cardItem.GetComponent<Button>();
        tool.SetActive(true);
        // One frame is advanced before returning, so callers see the players and cards already
        // built.
        EngineHost.Frame();
        return tool;
    }

    static void Click(CreatCardData tool, int cardId)
    {
        // FirstOrDefault yields null when the card is not in the pool, and the ?? then searches
        // every player's hand; First throws if the id is in neither place.
        var card = tool.AllCard.FirstOrDefault(c => c.CardId == cardId)
            ?? tool.PManager.Players.SelectMany(p => p.HandCard).First(c => c.CardId == cardId);
        card.Btn.onClick.Invoke();
    }

    [Fact]
    public void DealingToolDealsSortsSavesAndRestores()
    {
        TestScene.Reset();
        var tool = DealingTool().GetComponent<CreatCardData>();
        var players = tool.PManager.Players;
        // A fresh tool builds five players and 136 pool cards, and labels the third player button
        // and the first pool card.
        Assert.Equal(5, players.Count);
        Assert.Equal(136, tool.AllCard.Count);
        Assert.Equal("Player3", tool.PManager.Grid.GetChild(2).Find("Button/Text").GetComponent<Text>().text);
        Assert.Equal("1万", tool.Grid.GetChild(0).Find("Text").GetComponent<Text>().text);

        // Selecting a player tints its button red and leaves every other button white.
        players[1].button.onClick.Invoke();
        Assert.Same(players[1], tool.PManager.CurrentPlayer);
        Assert.Equal(new Color(1, 0, 0), players[1].button.image.color);
        Assert.All(players.Where(p => p != players[1]), p => Assert.Equal(Color.white, p.button.image.color));

        // Dealing 5 and then 2 stores the hand sorted by id as {2, 5}, shows the count "2", puts
        // the first hand card's model first in the player grid and leaves 134 of 136 cards in the
        // pool.
        Click(tool, 5);
        Click(tool, 2);
        Assert.Equal(new[] { 2, 5 }, players[1].HandCard.Select(c => c.CardId));
        Assert.Equal("2", players[1].Grid.parent.Find("CountText").GetComponent<Text>().text);
        Assert.Same(players[1].HandCard[0].Model.transform, players[1].Grid.GetChild(0));
        Assert.Equal(134, tool.Grid.childCount);

        // Clicking a card that is in a hand returns it to the pool at index 3 rather than
        // appending it to the end.
        Click(tool, 5);
        Assert.Equal(new[] { 2 }, players[1].HandCard.Select(c => c.CardId));
        Assert.Equal(3, tool.AllCard.FindIndex(c => c.CardId == 5));
        Assert.Equal("2万", tool.Grid.GetChild(3).Find("Text").GetComponent<Text>().text);

        // a card in another player's hand goes back to the pool from that hand
        players[0].button.onClick.Invoke();
        Click(tool, 2);
        Assert.Empty(players[1].HandCard);
        Assert.Equal(136, tool.AllCard.Count);
        // Player 1 is reselected and card 2 dealt again, so exactly one card sits in a hand when
        // saving.
        players[1].button.onClick.Invoke();
        Click(tool, 2);

        tool.Save();
        // The saved value holds one field per player joined by '|': five players give four
        // separators, and only player index 1 has "2".
        Assert.Equal("|2|||", PlayerPrefs.GetString("Info"));
        // a new start of the engine keeps the persistent folder
        EngineHost.Reset();
        // The reset destroys the scene, so the next DealingTool builds from scratch and can only
        // get the hand back from PlayerPrefs.
        Assert.Null(GameObject.Find("Tool"));
        var restored = DealingTool().GetComponent<CreatCardData>();
        Assert.Equal(new[] { 2 }, restored.PManager.Players[1].HandCard.Select(c => c.CardId));
        // 135 is the 136 cards minus the one restored into player 1's hand.
        Assert.Equal(135, restored.AllCard.Count);

        // Delete removes the saved key, so a tool built afterwards starts with every hand empty.
        restored.Delete();
        Assert.False(PlayerPrefs.HasKey("Info"));
        UnityEngine.Object.Destroy(restored.gameObject);
        Assert.Empty(DealingTool().GetComponent<CreatCardData>().PManager.Players.SelectMany(p => p.HandCard));
    }

    [Fact]
    public void RecyclingListShowsRowsFromIndexAndRebuildsOnH()
    {
        TestScene.Reset();
        // The viewport is 200 by 300 and the grid is its child, which the ScrollRect on the
        // viewport scrolls.
        var view = Ui("Viewport");
        ((RectTransform)view.transform).sizeDelta = new Vector2(200, 300);
        var scroll = view.AddComponent<ScrollRect>();
        var grid = (RectTransform)Ui("Grid", view.transform).transform;
        var item = Ui("Item");
        Label("Text", item.transform);
        var move = new GameObject("List").AddComponent<Move>();
        move.Grid = grid;
        move.Item = item;
        move.DateCount = 7;
        EngineHost.Frame();

        Func<string[]> shown = () => move.MoveItemList.Where(m => m.Rect.gameObject.activeSelf).Select(m => m.NumText.text).ToArray();
        // Seven data items give five row objects, and the grid height is 7 × 100 = 700.
        Assert.Equal(5, grid.childCount);
        Assert.Equal(new[] { "0", "1", "2", "3", "4" }, shown());
        Assert.Equal(700, grid.sizeDelta.y);

        // Scrolling 250 down gives index 2 (250 / 100 rounded down); rows show items 2 to 6, and
        // the first row sits at -2 × 100 = -200.
        grid.anchoredPosition = new Vector2(0, 250);
        scroll.onValueChanged.Invoke(new Vector2(0, 0.5f));
        Assert.Equal(2, move.Index);
        Assert.Equal(new[] { "2", "3", "4", "5", "6" }, shown());
        Assert.Equal(-200, move.MoveItemList[0].Rect.anchoredPosition.y);

        // Scrolling far past the end stops the index at 4, and only three rows stay active because
        // the data ends at item 6.
        grid.anchoredPosition = new Vector2(0, 900);
        scroll.onValueChanged.Invoke(Vector2.zero);
        Assert.Equal(4, move.Index);
        Assert.Equal(new[] { "4", "5", "6" }, shown());
        // a fling back up lands partway into row 1
        grid.anchoredPosition = new Vector2(0, 130);
        scroll.onValueChanged.Invoke(Vector2.zero);
        // At 130 the first two rows sit at -100 and -200, matching index 1.
        Assert.Equal(new[] { -100f, -200f }, move.MoveItemList.Take(2).Select(m => m.Rect.anchoredPosition.y));

        // Pressing H rebuilds the list for the new count, resetting the index to 0 and shrinking
        // the grid.
        move.DateCount = 2;
        EngineHost.Frame(KeyCode.H);
        Assert.Equal(0, move.Index);
        Assert.Equal(new[] { "0", "1" }, shown());
        Assert.Equal(300, grid.sizeDelta.y);

        // With no data the rebuild leaves no row active.
        move.DateCount = 0;
        EngineHost.Frame(KeyCode.H);
        Assert.Empty(shown());
    }

    static float Angle(float z)
    {
        // C# % keeps the sign of the dividend, so the extra +360 maps negatives into 0 to 360 like
        // eulerAngles: -20 gives (-20 + 360) % 360 = 340.
        return ((z % 360) + 360) % 360;
    }

    [Fact]
    public void CardFanLaysCardsOnTheEllipse()
    {
        TestScene.Reset();
        var parent = Ui("Hand").transform;
        var card = Ui("Card");
        // The card template is inactive; the assertions below check that the copies made from it
        // are active.
        card.SetActive(false);
        var fan = new GameObject("Fan").AddComponent<PDKTest>();
        fan.ImageCard = card;
        fan.Parent = parent;
        fan.Count = 3;
        EngineHost.Frame();
        // After one frame of setup, R lays out Count cards, W adds one card and S removes one, as
        // the child counts show.
        EngineHost.Frame(KeyCode.R);
        Assert.Equal(3, parent.childCount);

        EngineHost.Frame(KeyCode.W);
        Assert.Equal(4, parent.childCount);
        // Even count: the two middle cards half a spacing either side of the centre.
        float x = Mathf.Pow(12f / 16, 0.0625f);
        // The expected spacing, angle step and ellipse width for four cards are recomputed here
        // from the same constants the layout asserts against.
        float offsetX = 60 + (162.85715f - 6.428571f * 4 - 60) * x;
        float maxAngles = -0.015625f * 16 - 1;
        float anglesZ = (maxAngles - maxAngles * x) + (-7.7333336f + 0.33333334f * 4 - maxAngles) * x;
        float a = 466.66666f + 8.333333f * 4 + 10;
        float[] xs = { -1.5f * offsetX, -0.5f * offsetX, 0.5f * offsetX, 1.5f * offsetX };
        float[] zs = { -1.5f * anglesZ, -0.5f * anglesZ, 0.5f * anglesZ, 1.5f * anglesZ };
        for (int i = 0; i < 4; i++)
        {
            var rect = (RectTransform)parent.GetChild(i);
            Assert.True(rect.gameObject.activeSelf);
            Assert.Equal(xs[i], rect.anchoredPosition.x, 3);
            // Each pair shares the y of its left card's x.
            float left = i == 0 || i == 3 ? xs[0] : xs[1];
            // The y comes from the ellipse x²/a² + y² = 1, so a card at x = 0 gets y = 1, as the
            // odd-count middle card shows.
            Assert.Equal(Mathf.Sqrt(1 - left * left / (a * a)), rect.anchoredPosition.y, 4);
            Assert.Equal(Angle(zs[i]), rect.eulerAngles.z, 3);
        }

        EngineHost.Frame(KeyCode.S);
        Assert.Equal(3, parent.childCount);
        // Odd count: the middle card on the centre line at the top of the ellipse.
        var middle = (RectTransform)parent.GetChild(1);
        Assert.Equal(0, middle.anchoredPosition.x, 4);
        Assert.Equal(1, middle.anchoredPosition.y, 4);
        Assert.Equal(0, middle.eulerAngles.z, 4);
        // The outer cards of an odd fan sit one spacing from the centre and are turned by anglesZ.
        Assert.Equal(-fan.offsetX, ((RectTransform)parent.GetChild(0)).anchoredPosition.x, 3);
        Assert.Equal(Angle(fan.anglesZ), parent.GetChild(2).eulerAngles.z, 3);

        // past MaxCount the spacing stays at MinX, and the outer cards past the ellipse's end
        fan.Count = 30;
        EngineHost.Frame(KeyCode.W);
        Assert.Equal(60, fan.offsetX);
        Assert.Equal(-0.015625f * 23 * 23 - 1, fan.anglesZ, 4);
        Assert.Equal(31, parent.childCount);
        for (int i = 0; i < 31; i++)
        {
            var rect = (RectTransform)parent.GetChild(i);
            // Cards beyond the ellipse's end would make the square root negative, so this checks
            // that every card still gets a finite position and angle.
            Assert.False(float.IsNaN(rect.anchoredPosition.x + rect.anchoredPosition.y + rect.eulerAngles.z));
        }
    }

    [Fact]
    public void Card3dShowsShadowsByCategoryAndDirection()
    {
        TestScene.Reset();
        var tile = new GameObject("Tile");
        // The component looks its shadow and GuiPai children up by these names.
        foreach (var n in new[] { "shadowup", "shadowbottom", "shadowback", "GuiPai" })
            new GameObject(n).transform.SetParent(tile.transform);
        var card = tile.AddComponent<Card3d>();
        Func<string> shown = () => string.Join(",", new[] { "shadowup", "shadowbottom", "shadowback" }.Where(n => tile.transform.Find(n).gameObject.activeSelf));

        card.Category = Card3d.Card3d_Category.CATEGORY_HAND;
        card.Dir = Card3d.Card3d_Dir.DIR_DOWN;
        // A hand card facing down shows no shadow; each other direction shows only the bottom
        // shadow.
        Assert.Equal("", shown());
        foreach (var dir in new[] { Card3d.Card3d_Dir.DIR_RIGHT, Card3d.Card3d_Dir.DIR_UP, Card3d.Card3d_Dir.DIR_LEFT })
        {
            card.Dir = dir;
            Assert.Equal("shadowbottom", shown());
        }
        var expected = new Dictionary<Card3d.Card3d_Category, string>
        {
            { Card3d.Card3d_Category.CATEGORY_PENGCHIGANG_FRONT, "shadowup" },
            { Card3d.Card3d_Category.CATEGORY_PENGCHIGANG_BACK, "shadowback" },
            { Card3d.Card3d_Category.CATEGORY_HEAP, "shadowup" },
        };
        // For these categories the shadow depends only on the category, so every direction gives
        // the same result.
        foreach (var pair in expected)
            foreach (Card3d.Card3d_Dir dir in Enum.GetValues(typeof(Card3d.Card3d_Dir)))
            {
                card.Dir = dir;
                card.Category = pair.Key;
                Assert.Equal(pair.Value, shown());
            }
        // The layer is still 0 after every category tried above.
        Assert.Equal(0, tile.layer);

        card.Category = Card3d.Card3d_Category.CATEGORY_SENDED;
        Assert.Equal("shadowback", shown());
        // The sent category sets layer 8 on the tile and on GuiPai but leaves the shadow child on
        // layer 0.
        Assert.Equal(8, tile.layer);
        Assert.Equal(8, tile.transform.Find("GuiPai").gameObject.layer);
        Assert.Equal(0, tile.transform.Find("shadowup").gameObject.layer);
    }

    [Fact]
    public void RotateTurnsHundredDegreesASecond()
    {
        TestScene.Reset();
        var go = new GameObject("Spinner");
        go.transform.eulerAngles = new Vector3(0, 10, 0);
        go.AddComponent<Rotate>();
        for (int i = 0; i < 20; i++) EngineHost.Frame();
        // Twenty frames turn the object from 10 to 110 degrees about y and leave x at 0.
        Assert.Equal(110, go.transform.eulerAngles.y, 3);
        Assert.Equal(0, go.transform.eulerAngles.x, 3);
    }

    [Fact]
    public void DragableHandleFollowsThePointer()
    {
        TestScene.Reset();
        var root = Ui("UIRoot");
        // The root offset (100, 50) is what separates the panel's world and local positions below.
        root.transform.position = new Vector3(100, 50, 0);
        var panel = Ui("Panel", root.transform);
        panel.transform.localPosition = new Vector3(0, 0, 5);
        var handle = panel.AddComponent<DragableHandle>();
        var data = new PointerEventData(null) { position = new Vector2(300, 200) };
        // Beginning a drag moves the panel's world position to the pointer while keeping z at 5.
        handle.OnBeginDrag(data);
        Assert.Equal(new Vector3(300, 200, 5), panel.transform.position);
        data.position = new Vector2(320, 180);
        handle.OnDrag(data);
        // OnDrag sets the local position to the pointer minus the root offset: (320 - 100, 180 -
        // 50) = (220, 130).
        Assert.Equal(new Vector3(220, 130, 5), panel.transform.localPosition);
        data.position = new Vector2(10, 20);
        handle.OnEndDrag(data);
        // Ending the drag sets the anchored position to the pointer minus the root: (10 - 100, 20
        // - 50) = (-90, -30).
        Assert.Equal(new Vector2(-90, -30), ((RectTransform)panel.transform).anchoredPosition);
    }

    [Fact]
    public void UpdatePanelShowsProgressAndHides()
    {
        TestScene.Reset();
        var popUp = Ui("PopUpUI");
        // The panel becomes PopUpUI's first child, then Other is added after it.
        var panel = GameObject.Instantiate(Resources.Load<GameObject>("UpdatePanel/UpdatePanel"), popUp.transform);
        Ui("Other", popUp.transform);
        var rect = (RectTransform)panel.transform;
        // Offsets set before the first frame are reset to zero by then, stretching the panel over
        // its parent.
        rect.offsetMin = new Vector2(5, 5);
        EngineHost.Frame();
        var manager = panel.GetComponent<UpdateManager>();
        Assert.Same(manager, UpdateManager.Instance);
        Assert.Equal(Vector2.zero, rect.offsetMin);
        Assert.Equal(Vector2.zero, rect.offsetMax);

        manager.SetProgress("downloading", 0.25f, 0);
        Assert.Equal("downloading", manager.message.text);
        Assert.Equal(0.25f, manager.Pro_Slider.value);
        // SetProgress moves the panel to sibling index 1, after Other, the last of the two
        // children.
        Assert.Same(panel.transform, popUp.transform.GetChild(1));

        Assert.NotNull(GameObject.Find("PopUpUI/UpdatePanel(Clone)"));
        manager.SetPanelState(false);
        Assert.False(panel.activeSelf);
        // Unity's GameObject.Find skips inactive objects, so the hidden panel is no longer found.
        Assert.Null(GameObject.Find("PopUpUI/UpdatePanel(Clone)"));
    }

    [Fact]
    public void ConcurrentLinkedQueueKeepsOrderAcrossThreads()
    {
        var queue = new ConcurrentLinkedQueue<int>();
        Assert.True(queue.IsEmpty);
        queue.Enqueue(1);
        queue.Enqueue(2);
        int item;
        Assert.True(queue.TryDequeue(out item));
        Assert.Equal(1, item);
        // Clear returns true here, and the queue is empty afterwards.
        Assert.True(queue.Clear());
        Assert.True(queue.IsEmpty);
        Assert.False(queue.TryDequeue(out item));

        // Each thread offsets its values by 100000, so the two producers' items can be told apart
        // afterwards.
        var threads = Enumerable.Range(0, 2).Select(t => new Thread(() =>
        {
            for (int i = 0; i < 20000; i++) queue.Enqueue(t * 100000 + i);
        })).ToList();
        threads.ForEach(t => t.Start());
        var seen = new List<int>();
        // The loop runs until both threads have finished and the queue is drained, so items
        // enqueued just before a thread ends are still taken.
        while (threads.Any(t => t.IsAlive) || !queue.IsEmpty)
            if (queue.TryDequeue(out item)) seen.Add(item);
        Assert.Equal(40000, seen.Count);
        // Each producer's items arrive in the order that producer enqueued them, even when the two
        // producers interleave.
        Assert.Equal(Enumerable.Range(0, 20000), seen.Where(v => v < 100000));
        Assert.Equal(Enumerable.Range(100000, 20000), seen.Where(v => v >= 100000));
    }

    [Fact]
    public void FromStringGetBytesUsesTheEncoding()
    {
        Assert.Equal(new byte[] { 0x61, 0xE7, 0x89, 0x8C }, FromString.GetBytes("a牌", Encoding.UTF8));
        // UTF-16 uses two bytes for each of these two characters, which also gives 4 bytes.
        Assert.Equal(4, FromString.GetBytes("a牌", Encoding.Unicode).Length);
        Assert.Throws<ArgumentNullException>(() => FromString.GetBytes(null, Encoding.UTF8));
    }
}
