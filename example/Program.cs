namespace RR_BuildInfo.Example
{
	using System;
	using System.Linq;
	using UnityEngine;

	/// <summary>
	/// Does Unity's part: records the build as the build step would, then reads it back as the game would
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Words after REVISION that set a flag, every other one is a scene
		/// </summary>
		private static readonly string[] FLAGS = new string[] { "debug", "cheat", "adtest" };

		/// <summary>
		/// Runs as: VERSION REVISION [debug] [cheat] [adtest] [SCENE...] - with no arguments no record is built
		/// </summary>
		public static void Main(string[] aArgs)
		{
			if (aArgs.Length > 0)
			{
				// Words start after VERSION and REVISION; each is either a flag or a scene.
				string[] words = aArgs.Skip(2).ToArray();
				// A flag is never taken as a scene, wherever it stands among the words.
				string[] scenes = words.Where(aWord => !Program.FLAGS.Contains(aWord)).ToArray();
				// This needs at least two arguments and a whole-number revision, or it throws
				// before anything is added.
				Resources.Add("RRBuildInfo", new RRBuildInfo(DateTime.Now, aArgs[0], words.Contains("debug"), words.Contains("cheat"), words.Contains("adtest"), scenes, int.Parse(aArgs[1])));
			}

			RRBuildInfo info = RRBuildInfo.GetInfo();
			if (info == null)
			{
				Console.WriteLine("No build info found");
				return;
			}
			Console.WriteLine("Time of build: " + info.TimeOfBuild.ToString("yyyy-MM-dd HH:mm"));
			Console.WriteLine("Version: " + info.GameVersion);
			Console.WriteLine("Revision: " + info.Revision);
			Console.WriteLine("Debug build: " + info.DebugBuild);
			Console.WriteLine("Cheat build: " + info.CheatBuild);
			Console.WriteLine("Ad test build: " + info.AdTestBuild);
			Console.WriteLine("Scenes: " + string.Join(", ", info.Scenes));
		}
	}
}
