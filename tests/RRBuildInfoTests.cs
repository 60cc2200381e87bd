namespace RR_BuildInfo.Tests
{
	using System;
	using System.Reflection;
	using UnityEngine;
	using Xunit;

	/// <summary>
	/// Tests of both jobs of RRBuildInfo
	/// </summary>
	public class RRBuildInfoTests
	{
		/// <summary>
		/// The record gives back how the game was built, the time to the minute
		/// </summary>
		[Fact]
		public void RecordsHowTheGameWasBuilt()
		{
			string[] scenes = new string[] { "Menu", "Level1" };
			RRBuildInfo info = new RRBuildInfo(new DateTime(2026, 12, 10, 22, 7, 41), "1.4.2", true, false, true, scenes);

			// Seconds are dropped, so 22:07:41 is kept as 22:07:00.
			Assert.Equal(new DateTime(2026, 12, 10, 22, 7, 0), info.TimeOfBuild);
			Assert.True(info.DebugBuild);
			Assert.False(info.CheatBuild);
			Assert.True(info.AdTestBuild);
			Assert.Equal("1.4.2", info.GameVersion);
			Assert.Equal(scenes, info.Scenes);
			// The constructor without a revision leaves it at -1.
			Assert.Equal(-1, info.Revision);
		}

		/// <summary>
		/// Each field of the record is marked to be saved with the asset, as Unity saves no private field without the mark
		/// </summary>
		[Fact]
		public void RecordIsSavedWithTheAsset()
		{
			// Only non-public instance fields are checked.
			foreach (FieldInfo field in typeof(RRBuildInfo).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				Assert.True(field.IsDefined(typeof(SerializeField)), field.Name);
			}
		}

		/// <summary>
		/// GetInfo gives null while no record is held, then loads the held one once and keeps it
		/// </summary>
		[Fact]
		public void GetInfoLoadsTheRecordOnce()
		{
			// Resources is static and shared, so this holds only while no earlier test has added
			// the record.
			Assert.Null(RRBuildInfo.GetInfo());

			RRBuildInfo first = new RRBuildInfo(DateTime.Now, "1.0", false, false, false, new string[0]);
			Resources.Add("RRBuildInfo", first);
			Assert.Same(first, RRBuildInfo.GetInfo());

			// The store now holds the second record, but GetInfo still gives the first one it
			// loaded.
			Resources.Add("RRBuildInfo", new RRBuildInfo(DateTime.Now, "2.0", false, false, false, new string[0]));
			Assert.Same(first, RRBuildInfo.GetInfo());
		}
	}
}
