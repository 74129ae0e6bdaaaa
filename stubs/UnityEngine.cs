// Stand-in for Unity, which is not rebuilt here: only what src/ and example/ call.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;
        List<MonoBehaviour> mComponents = new();

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return mComponents.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            mComponents.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class Sprite
    {
        public string name;
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> mValues = new();

        public static int GetInt(string key, int fallback)
        {
            return mValues.TryGetValue(key, out int value) ? value : fallback;
        }

        public static void SetInt(string key, int value)
        {
            mValues[key] = value;
        }

        /// <summary>
        /// Unity writes the prefs to disk here; this stub does nothing, so values live only in the
        /// static dictionary for this run.
        /// </summary>
        public static void Save()
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }
}
