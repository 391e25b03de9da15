/*
 * Exposes the most recently awakened instance, and its game controller, statically.
 */
using UnityEngine;
public class SceneManager : MonoBehaviour
{
    public static SceneManager instance;
    public PlayGameController PlayGameController;
    void Awake()
    {
        instance = this;
    }
}
