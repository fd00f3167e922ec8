/*
 * Counts balls on a static instance set on Awake, adding three per call.
 */
using UnityEngine;

public class mainscript : MonoBehaviour
{
    public static mainscript Instance;
    public int balls;
    void Awake()
    {
        Instance = this;
    }
    public void add3ball()
    {
        balls += 3;
    }
}
