// Stand-in for the Unity engine (UnityEngine), which is not served here and cannot run here: only what src/ calls.
namespace UnityEngine
{
	using System.Collections.Generic;

	/// <summary>
	/// Stand-in for Unity's base class of the objects it can load
	/// </summary>
	public class Object
	{
	}

	/// <summary>
	/// Stand-in for Unity's base class of data assets
	/// </summary>
	public class ScriptableObject : Object
	{
	}

	/// <summary>
	/// Stand-in for Unity's mark that has a private field saved with its object
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Field)]
	public class SerializeField : System.Attribute
	{
	}

	/// <summary>
	/// Stand-in for Unity's Resources, holding the assets in memory by path
	/// </summary>
	public static class Resources
	{
		/// <summary>
		/// Assets held by path
		/// </summary>
		private static Dictionary<string, Object> assets = new Dictionary<string, Object>();

		/// <summary>
		/// Puts an asset under a path, as Unity's build would - the host's side calls it
		/// </summary>
		public static void Add(string aPath, Object aAsset)
		{
			Resources.assets[aPath] = aAsset;
		}

		/// <summary>
		/// Gives the asset held under the path when it is a T, else null
		/// </summary>
		public static T Load<T>(string aPath) where T : Object
		{
			Object asset;
			Resources.assets.TryGetValue(aPath, out asset);
			return asset as T;
		}
	}
}
