namespace RR_BuildInfo
{
	using System;
	using UnityEngine;

	/// <summary>
	/// Class storing information about when and how the game was built
	/// </summary>
	public class RRBuildInfo : ScriptableObject
	{
		#region Members

		/// <summary>
		/// Int storing the year when the game was built
		/// </summary>
		[SerializeField]
		private int yearOfBuild;

		/// <summary>
		/// Int storing the month when the game was built
		/// </summary>
		[SerializeField]
		private int monthOfBuild;

		/// <summary>
		/// Int storing the day when the game was built
		/// </summary>
		[SerializeField]
		private int dayOfBuild;

		/// <summary>
		/// Int storing the hour when the game was built
		/// </summary>
		[SerializeField]
		private int hourOfBuild;

		/// <summary>
		/// Int storing the minute when the game was built
		/// </summary>
		[SerializeField]
		private int minuteOfBuild;

		/// <summary>
		/// Bool storing whether it was a debug build or not
		/// </summary>
		[SerializeField]
		private bool debugBuild;

		/// <summary>
		/// Bool storing whether it was a cheat build or not
		/// </summary>
		[SerializeField]
		private bool cheatBuild;

		/// <summary>
		/// Bool storing whether it was an ad test build or not
		/// </summary>
		[SerializeField]
		private bool adTestBuild;

		/// <summary>
		/// String storing the game's version
		/// </summary>
		[SerializeField]
		private string gameVersion;

		/// <summary>
		/// Array of strings storing all the scenes that were built
		/// </summary>
		[SerializeField]
		private string[] scenes;

		/// <summary>
		/// Revision number, or -1 if not specified
		/// </summary>
		[SerializeField]
		private int revision;

		#endregion

		#region Static

		/// <summary>
		/// File name of where to save information
		/// </summary>
		private const string SAVE_FILENAME = "RRBuildInfo";

		/// <summary>
		/// Instance of the object - only loaded once
		/// </summary>
		private static RRBuildInfo instance = null;

		#endregion

		#region Properties

		/// <summary>
		/// Getter for getting the date and time when the game was built
		/// </summary>
		public DateTime TimeOfBuild
		{
			get
			{
				// Seconds are always 0 here because only the minute is stored, so a build at
				// 14:37:52 reads back as 14:37:00. If the serialized fields form no valid date,
				// for example month 0 or day 31 in a 30-day month, the DateTime constructor throws
				// ArgumentOutOfRangeException.
				return new DateTime(this.yearOfBuild, this.monthOfBuild, this.dayOfBuild, this.hourOfBuild, this.minuteOfBuild, 0);
			}
		}

		/// <summary>
		/// Getter for whether the game was a debug build or not
		/// </summary>
		public bool DebugBuild
		{
			get
			{
				return this.debugBuild;
			}
		}

		/// <summary>
		/// Getter for whether the game was a cheat build or not
		/// </summary>
		public bool CheatBuild
		{
			get
			{
				return this.cheatBuild;
			}
		}

		/// <summary>
		/// Getter for whether the game was an ad test build or not
		/// </summary>
		public bool AdTestBuild
		{
			get
			{
				return this.adTestBuild;
			}
		}

		/// <summary>
		/// Getter for the revision id
		/// </summary>
		public int Revision
		{
			get
			{
				return this.revision;
			}
		}

		/// <summary>
		/// Getter for the game's version
		/// </summary>
		public string GameVersion
		{
			get
			{
				return this.gameVersion;
			}
		}

		/// <summary>
		/// Getter for an array of strings, storing the scenes that were built
		/// </summary>
		public string[] Scenes
		{
			get
			{
				return this.scenes;
			}
		}

		#endregion

		/// <summary>
		/// Default constructor - sets all the member variables
		/// </summary>
		public RRBuildInfo(DateTime aTimeOfBuild, string aGameVersion, bool aDebugBuild, bool aCheatBuild, bool aAdTestBuild, string[] aScenes, int aRevision = -1)
		{
			// Only year through minute are kept, which is why TimeOfBuild cannot give back seconds
			// or the DateTimeKind.
			this.yearOfBuild = aTimeOfBuild.Year;
			this.monthOfBuild = aTimeOfBuild.Month;
			this.dayOfBuild = aTimeOfBuild.Day;
			this.hourOfBuild = aTimeOfBuild.Hour;
			this.minuteOfBuild = aTimeOfBuild.Minute;

			this.gameVersion = aGameVersion;
			this.debugBuild = aDebugBuild;
			this.cheatBuild = aCheatBuild;
			this.adTestBuild = aAdTestBuild;
			// The array reference is stored, not copied, so later changes to aScenes or to the
			// array from Scenes change this object.
			this.scenes = aScenes;

			// A value of -1 means no revision was given.
			this.revision = aRevision;
		}

		#region Static methods

		/// <summary>
		/// Static method for accessing all the data about how the game was built
		/// </summary>
		public static RRBuildInfo GetInfo()
		{
			// The loaded asset is cached after the first successful load. If no asset named by
			// SAVE_FILENAME is in a Resources folder, Resources.Load returns null, so instance
			// stays null, the load is retried on every call, and callers get null.
			if (RRBuildInfo.instance == null)
			{
				RRBuildInfo.instance = Resources.Load<RRBuildInfo>(RRBuildInfo.SAVE_FILENAME);
			}
			return RRBuildInfo.instance;
		}

		#endregion
	}
}
