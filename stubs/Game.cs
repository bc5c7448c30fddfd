// Stands in for Unity and the game; starts the plug-in and loads the given items.
using System.Reflection;
using UnityEngine;

new GameObject().AddComponent<MakeSweetBreadGreat.MakeSweetBreadGreat>().SendMessage("Awake");
var objectDB = new GameObject().AddComponent<ObjectDB>();
foreach (var name in args)
{
    var item = new GameObject { name = name };
    item.AddComponent<ItemDrop>();
    objectDB.m_items.Add(item);
}
objectDB.SendMessage("Awake");
foreach (var item in objectDB.m_items)
{
    var shared = item.GetComponent<ItemDrop>().m_itemData.m_shared;
    Console.WriteLine($"{item.name}: food {shared.m_food}, stamina {shared.m_foodStamina}, eitr {shared.m_foodEitr}, duration {shared.m_foodBurnTime}, regen {shared.m_foodRegen}");
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class GameObject
    {
        public string name;
        private readonly List<MonoBehaviour> m_components = new();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            m_components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return m_components.OfType<T>().FirstOrDefault();
        }
    }
}

public class ObjectDB : MonoBehaviour
{
    public List<GameObject> m_items = new();

    private void Awake()
    {
    }

    public GameObject GetItemPrefab(string name)
    {
        return m_items.Find(item => item.name == name);
    }
}

public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new();

    public class ItemData
    {
        public SharedData m_shared = new();

        public class SharedData
        {
            public float m_food;
            public float m_foodStamina;
            public float m_foodEitr;
            public float m_foodBurnTime;
            public float m_foodRegen;
        }
    }
}
