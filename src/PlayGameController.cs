/*
 * Decides what a click on a card does: a card that passes its own CheckCardClick is tweened to the
 * drop target and removed after the same 0.2 s, and any other card is shaken.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class PlayGameController : MonoBehaviour
{
    public List<Sprite> CardValue = new List<Sprite>();
    public List<int> CardLeftValue = new List<int>();
    public List<int> CardRightValue = new List<int>();
    public GameObject TargetDrop;
    public Image CardBack;
    public void OnCardClick(CardController card)
    {
        if (card.CheckCardClick())
        {
            LeanTween.move(card.gameObject, TargetDrop.transform.position, 0.2f);
            card.RemoveCardDelay(0.2f);
        }
        else
        {
            card.CardShackle();
        }
    }
}
