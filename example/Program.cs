using System;
using UnityEngine;
using UnityEngine.UI;
public static class Program
{
    public static CanvasScaler Canvas(int width, int height)
    {
        Screen.width = width;
        Screen.height = height;
        DetectUI detect = new GameObject("Canvas").AddComponent<DetectUI>();
        detect.canvas = detect.gameObject.AddComponent<CanvasScaler>();
        detect.gameObject.SetActive(true);
        return detect.canvas;
    }
    public static PlayGameController Scene()
    {
        GameObject root = new GameObject("Game");
        PlayGameController game = root.AddComponent<PlayGameController>();
        // root.SetActive below runs SceneManager.Awake, which points the static instance at this
        // scene, so each call to Scene replaces the previous one.
        root.AddComponent<SceneManager>().PlayGameController = game;
        for (int i = 0; i < 52; i++)
        {
            game.CardValue.Add(new Sprite { name = "Face " + i });
        }
        game.CardBack = root.AddComponent<Image>();
        game.CardBack.sprite = new Sprite { name = "Back" };
        game.TargetDrop = new GameObject("TargetDrop");
        game.TargetDrop.transform.position = new Vector3(0, -500);
        root.SetActive(true);
        return game;
    }
    public static CardController Card(PlayGameController game, int value)
    {
        CardController card = new GameObject("Card").AddComponent<CardController>();
        card.MainController = game;
        card.CardBg = card.gameObject.AddComponent<Image>();
        card.SetCardValue(value);
        return card;
    }
    public static AnimEnd EndCard(string name)
    {
        AnimEnd card = new GameObject(name).AddComponent<AnimEnd>();
        card.image = card.gameObject.AddComponent<Image>();
        card.gameObject.SetActive(true);
        return card;
    }
    static void Main()
    {
        Vector2 reference = Canvas(1080, 1920).referenceResolution;
        Console.WriteLine($"Canvas: {reference.x}x{reference.y}");
        PlayGameController game = Scene();
        Console.WriteLine($"Scene: {game.CardValue.Count} faces");
        CardController covered = Card(game, 9), cover = Card(game, 20);
        covered.CardRelated.Add(cover);
        // covered is clicked twice. The first click comes while cover lies on it, which the tests
        // show as a shake in place. The second comes after cover is played, and sends it to the
        // drop target.
        foreach (CardController card in new[] { covered, cover, covered })
        {
            card.OnCardClick();
            Time.Step(0.5f);
            Console.WriteLine($"Click {card.CardBg.sprite.name}: removed {card.IsRemoved}, y {card.transform.position.y}");
        }
        AnimEnd end = EndCard("Card (7)");
        Console.WriteLine($"End: {end.image.sprite.name}, y {end.transform.position.y}");
    }
}
