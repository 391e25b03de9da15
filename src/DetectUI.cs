/*
 * On 1080-wide screens 1920 or 2220 pixels tall, sets the canvas reference resolution to 720 by
 * 1480, and other sizes keep their setting.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class DetectUI : MonoBehaviour
{
    public CanvasScaler canvas;
  
    void Awake()
    {
        int w = Screen.width;
        int h = Screen.height;
        if ((h == 1920 && w == 1080) || (h == 2220 && w == 1080))
        {
            canvas.referenceResolution = new Vector2(720, 1480);
        }
    }
}
