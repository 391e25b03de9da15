/*
 * Each enable shows the card sprite chosen by an index taken from the object's name and moves the
 * object onto the drop target.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class AnimEnd : MonoBehaviour
{
    public List<GameObject> TopObj;
    private float DelayTime = .077f;
    private int Index;
    public int Stt;
    public Image image;
    int id1, id2;
    void Awake()
    {
        // For a name like "End (3)" the split gives End, an empty string, 3 and another empty
        // string, so element 2 parses to 3.
        Stt = int.Parse(this.transform.name.Split(' ', '(', ')')[2]);
    }
    private void OnEnable()
    {
        image.sprite = SceneManager.instance.PlayGameController.CardValue[ Stt ];
        gameObject.transform.position = SceneManager.instance.PlayGameController.TargetDrop.transform.position;
    }
}
