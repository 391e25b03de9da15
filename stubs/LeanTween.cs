// Stands in for the LeanTween library: linear tweens run on the engine stand-in's frames.
using System;
using System.Collections;
using UnityEngine;
public class LTDescr
{
    Action<float> update;
    Action<object> complete;
    internal IEnumerator Run(float from, float to, float time)
    {
        for (float start = Time.time, t = 0; t < 1; update?.Invoke(LeanTween.Lerp(from, to, t)))
        {
            yield return null;
            t = Math.Min(1, (Time.time - start) / time);
        }
        // The completion always receives null here, whereas LeanTween passes the value given to
        // setOnCompleteParam, which this stub lacks.
        complete?.Invoke(null);
    }
    public LTDescr setOnUpdate(Action<float> onUpdate)
    {
        update += onUpdate;
        return this;
    }
    public LTDescr setOnComplete(Action onComplete) => setOnComplete(x => onComplete());
    public LTDescr setOnComplete(Action<object> onComplete)
    {
        complete = onComplete;
        return this;
    }
}
public static class LeanTween
{
    internal static float Lerp(float from, float to, float t) => from * (1 - t) + to * t;
    public static LTDescr value(float from, float to, float time)
    {
        LTDescr tween = new LTDescr();
        Time.Start(tween.Run(from, to, time));
        return tween;
    }
    public static LTDescr move(GameObject gameObject, Vector3 to, float time)
    {
        Vector3 from = gameObject.transform.position;
        return value(0, 1, time).setOnUpdate(t => gameObject.transform.position = new Vector3(Lerp(from.x, to.x, t), Lerp(from.y, to.y, t), Lerp(from.z, to.z, t)));
    }
    public static LTDescr scaleX(GameObject gameObject, float to, float time)
    {
        return value(gameObject.transform.localScale.x, to, time).setOnUpdate(x => gameObject.transform.localScale.x = x);
    }
}
