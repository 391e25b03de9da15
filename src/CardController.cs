/*
 * Holds one card's board state and visuals. SetCardValue gives the card a face sprite and a rank
 * from the controller's list, clicks are passed to the controller, and CheckCardClick lets a card
 * be picked only once every card in CardRelated is removed. Removal turns the image transparent
 * and stops it catching raycasts instead of destroying it. LeanTween chains drive the shake and
 * the flip animations.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class CardController : MonoBehaviour
{
    public PlayGameController MainController;
    public Image CardBg;
    public int CardIndex;
    public int RealIndex;
    public bool IsRemoved = false;
    /// <summary>
    /// These are the cards that must all be removed before CheckCardClick accepts this one.
    /// </summary>
    public List<CardController> CardRelated = new List<CardController>();
    public bool IsHint;
    public bool IsLock;
    public int Layer;
    public bool IsDrawLeft;
    public bool IsDrawRight;
    public bool IsKey;
    public bool IsActive;
    public Vector2 DefaultPos;
    public void SetCardValue(int value)
    {
        // A value at or past the sprite count is ignored, and the card keeps its previous state.
        if (value < MainController.CardValue.Count)
        {
            RealIndex = value;
            IsRemoved = false;
            CardBg.raycastTarget = true;
            CardBg.sprite = MainController.CardValue[value];
            // Four consecutive values share a rank, so value 9 gives 9 / 4 + 1 = 3.
            CardIndex = value / 4 + 1;
            // Full alpha undoes the transparency that RemoveCard and RemoveCardAnim set.
            CardBg.color = new Color(1, 1, 1, 1);
            IsHint = false;
            IsActive = true;
        }
    }
    public void OnCardClick()
    {
        MainController.OnCardClick(this);
    }

    public bool CheckCardClick()
    {
        // A draw-pile card can be clicked only while its pile still has values.
        if (IsDrawLeft && MainController.CardLeftValue.Count == 0)
        {
            return false;
        }
        if (IsDrawRight && MainController.CardRightValue.Count == 0)
        {
            return false;
        }
        if(IsRemoved)
        {
            return false;
        }
        // Any related card still present blocks the click, while an empty list blocks nothing.
        foreach (CardController cardcontroller in CardRelated)
        {
            if (!cardcontroller.IsRemoved)
                return false;
        }
        return true;
    }
    public void RemoveCard()
    { 
        CardBg.color = new Color(1, 1, 1, 0);
        CardBg.raycastTarget = false;
        IsRemoved = true;
    }
    public void RemoveCardDelay(float time)
    {
        // The flag is set at once, so clicks are rejected during the delay while the card stays
        // visible.
        IsRemoved = true;
        StartCoroutine(RemoveCardAnim(time));
    }
    IEnumerator RemoveCardAnim(float time)
    {
        yield return new WaitForSeconds(time);
        CardBg.color = new Color(1, 1, 1, 0);
        CardBg.raycastTarget = false;
    }
    public void CardShackle()
    {

        // The card turns from 0 to 15, then to -15, then back to 0 degrees over 0.08 seconds in
        // total, and the final reset forces an exact zero angle.
        LeanTween.value(0, 15, 0.02f).setOnUpdate((float val) =>
        {
            this.gameObject.transform.localEulerAngles = new Vector3(0, 0, val);
        }).setOnComplete(x =>
        {
            LeanTween.value(15, -15, 0.04f).setOnUpdate((float val) =>
            {
                this.gameObject.transform.localEulerAngles = new Vector3(0, 0, val);
            }).setOnComplete(x1 =>
            {
                LeanTween.value(-15, 0, 0.02f).setOnUpdate((float val) =>
                {
                    this.gameObject.transform.localEulerAngles = new Vector3(0, 0, val);
                }).setOnComplete(x2 =>
                {
                    OnResetCard();
                });
            });
           
        });
      
    }
    public void HideCard()
    {
        RemoveCard();
        IsActive = false;
    }
    void OnValueChange(float val)
    {
        this.gameObject.transform.localEulerAngles = new Vector3(0, 0, val);
    }
    void OnResetCard()
    {
        this.gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);

    }
    public void GetPos()
    {
        // This zeroes the local x, keeps y, and stores the resulting world position for
        // ShackleCard.
        transform.GetComponent<RectTransform>().localPosition = new Vector3(0, transform.GetComponent<RectTransform>().localPosition.y);
        DefaultPos = transform.position;
    }
    public void ShackleCard()
    {
        // Shows the back, moves to DefaultPos, squeezes to zero width, swaps in the face sprite
        // and widens again. GetPos must run first or DefaultPos is the zero vector.
        CardBg.sprite = MainController.CardBack.sprite;
        LeanTween.move(this.gameObject, DefaultPos, 0.2f).setOnComplete(() =>
        {
            LeanTween.scaleX(this.gameObject, 0, 0.2f).setOnComplete(() =>
            {
                CardBg.sprite = MainController.CardValue[RealIndex];
                LeanTween.scaleX(this.gameObject, 1, 0.2f);
            });

        });
    }
}
