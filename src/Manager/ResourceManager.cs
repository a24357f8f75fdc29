/*
 * Loads asset bundles from Util.DataPath and caches each one by name, so a repeated load returns
 * the cached bundle instead of reading the file again. The component publishes itself as the
 * static instance on Awake, and on destroy unloads every cached bundle along with its loaded
 * objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ResourceManager : MonoBehaviour
{
    private static ResourceManager instance;

    public static ResourceManager Instance
    {
        get { return instance; }
    }

    private Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// 初始化，加载清单包
    /// </summary>
    public void Initialize(string manifestName, Action func)
    {
        // A missing manifest only logs a warning; the callback still runs.
        if (LoadAssetBundle(manifestName) == null)
        {
            Debug.LogWarning("AssetBundle not found:" + manifestName);
        }
        if (func != null) func();
    }

    /// <summary>
    /// 载入素材包，已载入的直接返回
    /// </summary>
    public AssetBundle LoadAssetBundle(string abname)
    {
        AssetBundle bundle = null;
        if (bundles.TryGetValue(abname, out bundle))
        {
            return bundle;
        }
        string uri = Util.DataPath + abname;
        // A missing file returns null and caches nothing, so a later call looks at the disk again.
        if (!File.Exists(uri))
        {
            return null;
        }
        bundle = AssetBundle.LoadFromFile(uri);
        // Only non-null bundles are cached.
        if (bundle != null)
        {
            bundles.Add(abname, bundle);
        }
        return bundle;
    }

    void OnDestroy()
    {
        foreach (var bundle in bundles.Values)
        {
            bundle.Unload(true);
        }
        bundles.Clear();
        // Clears the static reference only if it still points here, so a newer instance is not
        // wiped.
        if (instance == this) instance = null;
    }
}
