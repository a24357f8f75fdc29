// Stand-in for the engine's Resources (Unity does not run here): Load reads the project's plain prefab
// file Resources/<path>.prefab beside the assembly (JSON: name, active, layer, components with their
// fields, children) into a template object outside the scene; Instantiate makes the live copy.
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static Object Load(string path)
        {
            return LoadPrefab(path);
        }

        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T).IsAssignableFrom(typeof(GameObject))) return LoadPrefab(path) as T;
            if (typeof(Component).IsAssignableFrom(typeof(T))) return LoadPrefab(path)?.GetComponent<T>();
            // Any other asset type, such as a Sprite or a TextAsset, gives null in this stub,
            // where Unity loads the asset itself.
            return null;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Nothing is unloaded here, while Unity frees every asset that nothing references any
            // more.
            return new AsyncOperation();
        }

        static GameObject LoadPrefab(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".prefab");
            if (!File.Exists(file)) return null;
            using (var doc = JsonDocument.Parse(File.ReadAllText(file)))
            {
                var root = Build(doc.RootElement, null);
                SetFields(doc.RootElement, root, root);
                return root;
            }
        }

        static GameObject Build(JsonElement e, GameObject parent)
        {
            var go = new GameObject(e.TryGetProperty("name", out var n) ? n.GetString() : "GameObject", false);
            if (e.TryGetProperty("active", out var active) && !active.GetBoolean()) go.SetActive(false);
            if (e.TryGetProperty("layer", out var layer)) go.layer = layer.GetInt32();
            if (e.TryGetProperty("components", out var components))
                foreach (var c in components.EnumerateArray())
                    go.AddComponentSilently(FindType(c.GetProperty("type").GetString()));
            if (parent != null) go.transform.SetParent(parent.transform, false);
            if (e.TryGetProperty("children", out var children))
                foreach (var child in children.EnumerateArray()) Build(child, go);
            return go;
        }

        static void SetFields(JsonElement e, GameObject go, GameObject root)
        {
            if (e.TryGetProperty("components", out var components))
            {
                foreach (var c in components.EnumerateArray())
                {
                    if (!c.TryGetProperty("fields", out var fields)) continue;
                    var component = go.GetComponent(FindType(c.GetProperty("type").GetString()));
                    foreach (var f in fields.EnumerateObject()) SetField(component, f.Name, f.Value, root);
                }
            }
            if (e.TryGetProperty("children", out var children))
            {
                int i = 0;
                foreach (var child in children.EnumerateArray()) SetFields(child, go.transform.GetChild(i++).gameObject, root);
            }
        }

        static void SetField(Component component, string name, JsonElement value, GameObject root)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = component.GetType(); t != null; t = t.BaseType)
            {
                var field = t.GetField(name, flags);
                var property = field == null ? t.GetProperty(name, flags) : null;
                if (field == null && (property == null || !property.CanWrite)) continue;
                Type type = field != null ? field.FieldType : property.PropertyType;
                object v = Convert(value, type, root);
                if (field != null) field.SetValue(component, v);
                else property.SetValue(component, v);
                return;
            }
            throw new MissingMemberException(component.GetType().FullName, name);
        }

        static object Convert(JsonElement value, Type type, GameObject root)
        {
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                string path = value.GetString();
                var target = path == "" ? root.transform : root.transform.Find(path);
                if (target == null) return null;
                return type == typeof(GameObject) ? (object)target.gameObject : target.gameObject.GetComponent(type);
            }
            return JsonSerializer.Deserialize(value.GetRawText(), type, options);
        }

        static Type FindType(string fullName)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = assembly.GetType(fullName);
                if (t != null) return t;
            }
            throw new TypeLoadException("No type " + fullName);
        }
    }
}
