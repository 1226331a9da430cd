using System;

namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// Firmware version of an RLS-3060 as the VR reply gives it, e.g. "Ver 8.1.0": the number
	/// after the first space, read as Major.Minor.Build (the same place IsConfirmVersion reads).
	/// </summary>
	public class VersionInfo
	{
		public string Version;
		public int Major = 0;
		public int Minor = 0;
		public int Build = 0;

		public VersionInfo() { }

		public VersionInfo(string version)
		{
			Version = version;
			string[] parts = version.Substring(version.IndexOf(' ') + 1).Split('.');
			Major = int.Parse(parts[0]);
			if (parts.Length > 1)
			{
				int.TryParse(parts[1], out Minor);
			}
			if (parts.Length > 2)
			{
				int.TryParse(parts[2].Split(' ')[0], out Build);
			}
		}

		/// <summary>
		/// バージョン8以上 (50 m range and detection masks)
		/// </summary>
		public bool IsVersion8OrHigher
		{
			get { return Version != null && Major >= 8; }
		}

		/// <summary>
		/// パスワード変更対応FWか. The first firmware with the command is not in the checkout; the
		/// version 8 line is taken, as for the other newer functions.
		/// </summary>
		public bool IsSupportChangePassword
		{
			get { return IsVersion8OrHigher; }
		}

		/// <summary>
		/// 認証機能用コメントシンボル設定対応FWか (symbols allowed in user and password), taken with
		/// the password change.
		/// </summary>
		public bool IsSupportAuthSymbol
		{
			get { return IsSupportChangePassword; }
		}
	}
}
