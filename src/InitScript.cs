/*
 * Keeps gem and life counts on a static instance set on Awake and adds a given count to either
 * one; a negative count lowers it.
 */
using UnityEngine;

namespace InitScriptName
{
    public class InitScript : MonoBehaviour
    {
        public static InitScript Instance;
        public int gems, lives;
        void Awake()
        {
            Instance = this;
        }
        public void AddGems(int count)
        {
            gems += count;
        }
        public void AddLife1(int count)
        {
            lives += count;
        }
    }
}
