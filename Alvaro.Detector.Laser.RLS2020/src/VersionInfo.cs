/*
 * Turns a firmware version string into numeric Major, Minor and Build parts, and answers
 * feature-support questions by comparing those parts against fixed minimum versions. Each public
 * flag calls one of the two private comparers. Both comparers return false when Version is null,
 * so an instance from the parameterless constructor reports every feature as unsupported.
 */
using System;
using System.Linq;

namespace Alvaro.Detector.Laser.RLS2020
{
  public class VersionInfo
  {
    #region Field
    public string Version;
    public int Major = 0;
    public int Minor = 0;
    public int Build = 0;
    #endregion Field

    #region Constructor
    public VersionInfo() { }
    /// <summary>
    /// Three dot parts, as "2.1.5 x" or "3.2.1": Build is the text before any space. Two parts, as
    /// "1.6b3" or "2.1": Minor is the text before any 'b' and Build is 0. A null string, one part
    /// or non-numeric text throws.
    /// </summary>
    public VersionInfo(string version)
    {
      var strVersions = version.Split('.');
      // Four or more dot parts also fall to the else branch, which parses only the first two
      // parts.
      if (strVersions != null && strVersions.Count() == 3)
      {
        Major = int.Parse(strVersions[0]);
        Minor = int.Parse(strVersions[1]);
        var strBuilds = strVersions[2].Split(' ');
        Build = int.Parse(strBuilds[0]);
        this.Version = version;
      }
      else
      {
        Major = int.Parse(strVersions[0]);
        var strBuilds = strVersions[1].Split('b');
        Minor = int.Parse(strBuilds[0]);
        Build = 0;
        this.Version = version;
      }
    }
    #endregion Constructor

    #region Public Property
    /// <summary>
    /// ON/OFF出力
    /// </summary>
    public bool IsSupportedMultiOutput
    {
      get
      {
        return this.IsHigherVersion(2, 1, 0);
      }
    }


    // 感度拡張用
    public bool IsSensitivityExpansion
    {
      get
      {
        // Two ranges pass: any 1.x at or above 1.6.0, and anything at or above 2.1.0. For example,
        // 1.9.0 is true, 2.0.5 is false and 2.1.0 is true.
        if (IsHigherVersionInMajor(1, 6, 0) || IsHigherVersion(2, 1, 0)) return true;
        return false;
      }
    }

    // DM出力対応ファームウェアか
    public bool IsSupportDmOutput
    {
      get
      {
        return this.IsHigherVersion(2, 1, 0);
      }
    }

    // 拡張動作モードか
    // 拡張動作では有効なツール、CPUが追加されるので機能を使わなくても拡張動作モードの場合は対応したツールが必要です。
    // なので拡張モードが使うことが可能かどうかを戻り値とします。
    public bool IsSupportExpansionMode
    {
      get
      {
        return this.IsHigherVersion(3, 0, 0);
      }
    }

    /// <summary>
    /// エリアボーダ感度機能対応FWか
    /// </summary>
    public bool IsSupportBorderSens
    {
      get
      {
        return this.IsHigherVersion(3, 0, 0);
      }
    }

    /// <summary>
    /// 認証機能用コメントシンボル設定対応FWか
    /// </summary>
    public bool IsSupportAuthSymbol
    {
      get
      {
        return this.IsHigherVersion( 3, 2, 0);
      }
    }
    #endregion Public Property

    #region Private Method
    /// <summary>
    /// Compares Major, then Minor, then Build, and counts an exact match as higher. For example,
    /// 3.1.9 against (3, 2, 0) has equal Major and Minor 1 &lt; 2, so it returns false.
    /// </summary>
    private bool IsHigherVersion(int major, int minor, int build)
    {
      if (this.Version == null) return false;
      if (this.Major > major) return true;
      if (this.Major == major)
      {
        if (this.Minor > minor) return true;
        if (this.Minor == minor)
        {
          if (this.Build >= build) return true;
          else return false;
        }
        else return false;
      }
      return false;
    }

    /// <summary>
    /// Only versions whose Major equals the given major can pass, so 2.0.0 against (1, 6, 0) is
    /// false here.
    /// </summary>
    private bool IsHigherVersionInMajor(int major, int minor, int build)
    {
      if (this.Version == null) return false;
      if (this.Major == major)
      {
        if (this.Minor > minor) return true;
        if (this.Minor == minor)
        {
          if (this.Build >= build) return true;
          else return false;
        }
        else return false;
      }
      return false;
    }
    #endregion Private Method
  }
}
