/*
 * Builds static path strings into the application's data folder, one as a jar URL into its
 * packaged assets.
 */
using UnityEngine;

public class AssetBundleConfig : MonoBehaviour {

	static string HOTIPPORT = "http://203.0.113.10:8080/";

	public static string ASSETBUNDLE_PATH = "jar:file://" + Application.dataPath + "!/assets" + "/" + "AssetBundle" + "/";

	public static string APPLICATION_PATH = Application.dataPath + "/";

}
