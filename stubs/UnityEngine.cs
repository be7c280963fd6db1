// Stand-in for the Unity engine: only what AdsController uses.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class GameObject
    {
        /// <summary>
        /// This stub starts false, while a new Unity GameObject starts active.
        /// </summary>
        public bool activeSelf { get; private set; }
        public GameObject gameObject { get { return this; } }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }
}
