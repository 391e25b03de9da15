using UnityEngine;
using Xunit;
public class GameTests
{
    PlayGameController game = Program.Scene();
    [Fact]
    public void CanvasFitsOnlyTall1080WidePhones()
    {
        // 720x1480 keeps the aspect of 1080x2220, both about 2.06 to 1, while 720x1280 is expected
        // to leave the all-zero default.
        Assert.Equal(new Vector2(720, 1480), Program.Canvas(1080, 2220).referenceResolution);
        Assert.Equal(new Vector2(0, 0), Program.Canvas(720, 1280).referenceResolution);
    }
    [Fact]
    public void EndCardShowsItsFaceAtTheDropTarget()
    {
        AnimEnd end = Program.EndCard("Card (7)");
        Assert.Equal((7, game.CardValue[7], game.TargetDrop.transform.position), (end.Stt, end.image.sprite, end.transform.position));
    }
    [Fact]
    public void DealShowsTheFaceUnlessPastTheFaces()
    {
        CardController card = Program.Card(game, 9);
        // 52 is one past the last face index, 51, and the assertion expects the values that
        // dealing 9 gave.
        card.SetCardValue(52);
        Assert.Equal((9, 3, game.CardValue[9], 1f), (card.RealIndex, card.CardIndex, card.CardBg.sprite, card.CardBg.color.a));
        Assert.True(card.CardBg.raycastTarget && card.IsActive);
    }
    [Fact]
    public void ClickPlaysFreeCardsAndShakesTheOthers()
    {
        CardController covered = Program.Card(game, 9), cover = Program.Card(game, 20);
        covered.CardRelated.Add(cover);
        covered.OnCardClick();
        // 0.02 s rounds to one frame, enough to see the shake begin. Twelve more frames end it,
        // with the card upright and still in play.
        Time.Step(0.02f);
        Assert.NotEqual(0, covered.transform.localEulerAngles.z);
        Time.Step(0.2f);
        Assert.Equal((0f, false), (covered.transform.localEulerAngles.z, covered.IsRemoved));
        cover.OnCardClick();
        // With cover played, covered is free and goes to the drop target. Once it is going, it no
        // longer passes CheckCardClick.
        covered.OnCardClick();
        Assert.False(covered.CheckCardClick());
        Time.Step(0.5f);
        Assert.Equal((game.TargetDrop.transform.position, 0f, false), (covered.transform.position, covered.CardBg.color.a, covered.CardBg.raycastTarget));
        CardController draw = Program.Card(game, 1);
        draw.IsDrawLeft = true;
        Assert.False(draw.CheckCardClick());
        game.CardLeftValue.Add(5);
        Assert.True(draw.CheckCardClick());
    }
    [Fact]
    public void FlipTurnsTheCardFaceUpInItsPlace()
    {
        CardController card = Program.Card(game, 9);
        card.transform.position = new Vector3(40, 70);
        // After recording (40, 70), the card is moved away. The flip shows the back at once, and
        // after 60 frames the test expects face 9 at (0, 70) at full width.
        card.GetPos();
        card.transform.position = new Vector3(300, 300);
        card.ShackleCard();
        Assert.Same(game.CardBack.sprite, card.CardBg.sprite);
        Time.Step(1);
        Assert.Equal((new Vector3(0, 70), 1f, game.CardValue[9]), (card.transform.position, card.transform.localScale.x, card.CardBg.sprite));
    }
    [Fact]
    public void HideTakesTheCardOff()
    {
        CardController card = Program.Card(game, 9);
        card.HideCard();
        Assert.Equal((0f, false, true, false), (card.CardBg.color.a, card.CardBg.raycastTarget, card.IsRemoved, card.IsActive));
    }
}
