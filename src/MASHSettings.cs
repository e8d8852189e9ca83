/*
 * A ScriptableObject holding per-platform identifier strings and two Brand values, reached through
 * one lazily created shared instance. The first access loads the "MASH Ids" asset from Resources.
 * If that fails, it creates a blank in-memory instance with default values. Static getters read
 * from the shared instance. Set methods are instance methods, but they write to the shared
 * instance rather than the object they are called on, then call DirtyEditor.
 */
using UnityEngine;

public class MASHSettings : ScriptableObject
{
	private const string cbSettingsAssetName = "MASH Ids";
	private const string cbSettingsPath = "MASH/Resources";
	private const string cbSettingsAssetExtension = ".asset";
	/// <summary>
	/// Stays null until the first Instance access, then is shared by every getter and setter.
	/// </summary>
	private static MASHSettings instance;
	[SerializeField]
	public Brand APPLICATION_UPLOAD_BRAND_ANDROID;
	public Brand APPLICATION_UPLOAD_BRAND_IOS;
	[SerializeField]
	public string ANDROID_PACKAGE = "ANDROID_PACKAGE";
	[SerializeField]
	public string FLURRY_API_ANDROID = "FLURRY_API_ANDROID";
	[SerializeField]
	public string UNITY_ADS_ANDROID = "UNITY_ADS_ANDROID";
	[SerializeField]
	public string AD_UNIT_ID_ANDROID = "AD_UNIT_ID_ANDROID";
	[SerializeField]
	public string AD_UNIT_ID_INTERSTETIAL_ANDROID = "AD_UNIT_ID_INTERSTETIAL_ANDROID";
	[SerializeField]
	public string IOS_APP_ID = "IOS_APP_ID";
	[SerializeField]
	public string FLURRY_API_IOS = "FLURRY_API_IOS";
	[SerializeField]
	public string UNITY_ADS_IOS = "UNITY_ADS_IOS";
	[SerializeField]
	public string AD_UNIT_ID_IOS = "AD_UNIT_ID_IOS";
	[SerializeField]
	public string AD_UNIT_ID_INTERSTETIAL_IOS = "AD_UNIT_ID_INTERSTETIAL_IOS";
	[SerializeField]
	public string RATE_US_WP8_URL = "RATE_US_WP8_URL";
	private static MASHSettings Instance
	{
		get
		{
			// Unity's overloaded null check also treats a destroyed instance as null, so the asset
			// is loaded again on the next access.
			if (MASHSettings.instance == null)
			{
				// Resources.Load searches every Resources folder by name; the as cast gives null
				// when the asset is missing or of another type.
				MASHSettings.instance = Resources.Load(MASHSettings.cbSettingsAssetName) as MASHSettings;
				if (MASHSettings.instance == null)
				{
					// The fallback exists only in memory; nothing here saves it as an asset.
					MASHSettings.instance = ScriptableObject.CreateInstance<MASHSettings>();
				}
			}
			return MASHSettings.instance;
		}
	}
	/// <summary>
	/// Writes through Instance, so calling it on any MASHSettings object changes the shared
	/// settings; every other Set method works the same way.
	/// </summary>
	public void SetAPPLICATION_UPLOAD_BRAND_ANDROID(Brand br)
	{
		MASHSettings.Instance.APPLICATION_UPLOAD_BRAND_ANDROID = br;
		MASHSettings.DirtyEditor();
	}
	public static Brand getAPPLICATION_UPLOAD_BRAND_ANDROID()
	{
		return MASHSettings.Instance.APPLICATION_UPLOAD_BRAND_ANDROID;
	}
	public void SetAPPLICATION_UPLOAD_BRAND_IOS(Brand br)
	{
		MASHSettings.Instance.APPLICATION_UPLOAD_BRAND_IOS = br;
		MASHSettings.DirtyEditor();
	}
	public static Brand getAPPLICATION_UPLOAD_BRAND_IOS()
	{
		return MASHSettings.Instance.APPLICATION_UPLOAD_BRAND_IOS;
	}
	public void SetANDROID_PACKAGE(string id)
	{
		MASHSettings.Instance.ANDROID_PACKAGE = id;
		MASHSettings.DirtyEditor();
	}
	public static string getANDROID_PACKAGE()
	{
		return MASHSettings.Instance.ANDROID_PACKAGE;
	}
	public void SetFLURRY_API_ANDROID(string id)
	{
		MASHSettings.Instance.FLURRY_API_ANDROID = id;
		MASHSettings.DirtyEditor();
	}
	public static string getFLURRY_API_ANDROID()
	{
		return MASHSettings.Instance.FLURRY_API_ANDROID;
	}
	public void SetUNITY_ADS_ANDROID(string id)
	{
		MASHSettings.Instance.UNITY_ADS_ANDROID = id;
		MASHSettings.DirtyEditor();
	}
	public static string getUNITY_ADS_ANDROID()
	{
		return MASHSettings.Instance.UNITY_ADS_ANDROID;
	}
	public void SetAD_UNIT_ID_ANDROID(string id)
	{
		MASHSettings.Instance.AD_UNIT_ID_ANDROID = id;
		MASHSettings.DirtyEditor();
	}
	public static string getAD_UNIT_ID_ANDROID()
	{
		return MASHSettings.Instance.AD_UNIT_ID_ANDROID;
	}
	public void SetAD_UNIT_ID_INTERSTETIAL_ANDROID(string id)
	{
		MASHSettings.Instance.AD_UNIT_ID_INTERSTETIAL_ANDROID = id;
		MASHSettings.DirtyEditor();
	}
	public static string getAD_UNIT_ID_INTERSTETIAL_ANDROID()
	{
		return MASHSettings.Instance.AD_UNIT_ID_INTERSTETIAL_ANDROID;
	}
	public void SetIOS_APP_ID(string id)
	{
		MASHSettings.Instance.IOS_APP_ID = id;
		MASHSettings.DirtyEditor();
	}
	public static string getIOS_APP_ID()
	{
		return MASHSettings.Instance.IOS_APP_ID;
	}
	public void SetFLURRY_API_IOS(string id)
	{
		MASHSettings.Instance.FLURRY_API_IOS = id;
		MASHSettings.DirtyEditor();
	}
	public static string getFLURRY_API_IOS()
	{
		return MASHSettings.Instance.FLURRY_API_IOS;
	}
	public void SetUNITY_ADS_IOS(string id)
	{
		MASHSettings.Instance.UNITY_ADS_IOS = id;
		MASHSettings.DirtyEditor();
	}
	public static string getUNITY_ADS_IOS()
	{
		return MASHSettings.Instance.UNITY_ADS_IOS;
	}
	public void SetAD_UNIT_ID_IOS(string id)
	{
		MASHSettings.Instance.AD_UNIT_ID_IOS = id;
		MASHSettings.DirtyEditor();
	}
	public static string getAD_UNIT_ID_IOS()
	{
		return MASHSettings.Instance.AD_UNIT_ID_IOS;
	}
	public void SetAD_UNIT_ID_INTERSTETIAL_IOS(string id)
	{
		MASHSettings.Instance.AD_UNIT_ID_INTERSTETIAL_IOS = id;
		MASHSettings.DirtyEditor();
	}
	public static string getAD_UNIT_ID_INTERSTETIAL_IOS()
	{
		return MASHSettings.Instance.AD_UNIT_ID_INTERSTETIAL_IOS;
	}
	public void SetRATE_US_WP8_URL(string id)
	{
		MASHSettings.Instance.RATE_US_WP8_URL = id;
		MASHSettings.DirtyEditor();
	}
	public static string getRATE_US_WP8_URL()
	{
		return MASHSettings.Instance.RATE_US_WP8_URL;
	}
	/// <summary>
	/// Empty here, so a Set call changes values in memory without marking anything for saving.
	/// </summary>
	private static void DirtyEditor()
	{
	}
}
