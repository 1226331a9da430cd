/*
 * Holds one record frame: per-step distance, level and reference-distance arrays, a mask, a
 * string, settings and moving-object entries, with each array paired with a size field. Clone
 * shares every array and object with the source. DeepClone builds a fresh instance and copies the
 * arrays, mask, settings and moving-object entries, so the copy's arrays can be changed
 * independently.
 */
using System;
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020
{
	/// <summary>
	/// 記録ファイル全体構造体
	/// </summary>
	public class RecordData:ICloneable
	{
		public ushort			No;							//ナンバリング
		public ushort			Layer;						//レイヤー数
		public ushort			StepCnt;					//ステップ数 /9
		
		public ushort			DistSize;					//検知距離 サイズ
		public ushort[]			Distance;					//検知距離

		public ushort			LevelSize;					//標準偏差 サイズ
		public byte[]			Level;						//標準偏差

		public ushort			DetectDistanceSize;			//検知基準距離 サイズ
		public ushort[]			DetectDistance;				// 検知基準距離

		public ushort			InitialDistanceSize;		//初期検知基準距離 サイズ
		public ushort[]			InitialDistance;			//初期検知基準距離

		public ushort			MaskSize;					//検知マスク サイズ
		public ushort			MaskEnable;					//検知マスク Enable/Disable
		public byte[,]			MaskData;					//検知マスク Mask Data

		public ushort			RECSize;					//REC文字列 サイズ
		public string			REC;						//REC文字列

		public ushort			SettingsSize;				//設定 サイズ
		public SettingsData		SettingsDatas;				//設定

		public ushort			MOSize;						//移動物体 サイズ
		public ushort			MOCnt;						//移動物体 座標数 /13
		public RLS2020MOData[]	MODatas;					//移動物体

		/// <summary>
		/// Starts with every size and count at zero, every array and the settings null, and the
		/// string empty, so DeepClone can test source fields for null.
		/// </summary>
		public RecordData()
		{
			No					 = 0;
			Layer				 = 0;
			StepCnt			     = 0;
			
			DistSize			 = 0;
			Distance			 = null;

			LevelSize			 = 0;
			Level				 = null;

			DetectDistanceSize	 = 0;
			DetectDistance		 = null;

			InitialDistanceSize  = 0;
			InitialDistance		 = null;

			MaskSize			 = 0;
			MaskEnable			 = 0;
			MaskData			 = null;
			
			RECSize				 = 0;
			REC					 = "";

			SettingsSize		 = 0;
			SettingsDatas		 = null;

			MOSize				 = 0;
			MOCnt				 = 0;
			MODatas				 = null;
		}

		/// <summary>
		/// シャローコピー
		/// </summary>
		/// <returns>
		/// インスタンス
		/// </returns>
		public object Clone()
		{
			// Arrays, mask, settings and moving-object entries stay shared, so writing into an
			// element of the clone changes the original too.
			return this.MemberwiseClone();
		}

		/// <summary>
		/// 全参照型フィールドを複製したインスタンスを返す。
		/// </summary>
		/// <returns>ディープコピーされたインスタンス。</returns>
		public RecordData DeepClone()
		{
			RecordData dat		      = new RecordData();
			
			//基本の値型フィールドの値をコピー
			dat.No					  = No;
			dat.Layer				  = Layer;
			dat.StepCnt				  = StepCnt;
			
			// All four arrays get StepCnt elements even when the source array is null, and then
			// the copy keeps a zero-filled array; any source array that is not null must hold at
			// least StepCnt elements.
			dat.Distance			  = new ushort[dat.StepCnt];
			dat.Level				  = new byte[dat.StepCnt];
			dat.DetectDistance		  = new ushort[dat.StepCnt];
			dat.InitialDistance		  = new ushort[dat.StepCnt];
			
			// Size fields are copied only inside this loop, so with StepCnt 0 every copied size
			// stays 0 even if the source sizes were, say, 5.
			for(int ii=0;ii<StepCnt;ii++)
			{
				if(Distance != null)
				{
					dat.DistSize			  = DistSize;
					dat.Distance[ii]          = Distance[ii];
				}
				if(Level != null)
				{
					dat.LevelSize			  = LevelSize;
					dat.Level[ii]             = Level[ii];
				}
				if(DetectDistance != null)
				{
					dat.DetectDistanceSize	  = DetectDistanceSize;
					dat.DetectDistance[ii]    = DetectDistance[ii];
				}
				if(InitialDistance != null)
				{
					dat.InitialDistanceSize   = InitialDistanceSize;
					dat.InitialDistance[ii]   = InitialDistance[ii];
				}
			}
			
			dat.MaskSize  = MaskSize;
			dat.MaskEnable= MaskEnable;
			if(MaskData != null)
			{
				// The elements are bytes, so the array's Clone yields a fully independent copy.
				dat.MaskData = (byte[,])MaskData.Clone();
			}
			
			dat.RECSize				  = RECSize;
			// Strings are immutable, so sharing the reference is enough.
			dat.REC					  = REC;

			dat.SettingsSize		  = SettingsSize;
			dat.SettingsDatas		  = new SettingsData();
			// SettingsData.Clone is a memberwise copy, so Relay1 to Relay4 and Reserved remain
			// shared with the source.
			dat.SettingsDatas		  = SettingsDatas == null ? null : SettingsDatas.Clone();

			dat.MOSize				  = MOSize;
			dat.MOCnt				  = MOCnt;
			// If MODatas is null, the copy still gets MOCnt slots, all left null; otherwise
			// MODatas must hold at least MOCnt entries.
			dat.MODatas				  = new RLS2020MOData[dat.MOCnt];
			for(int jj=0;jj<MOCnt;jj++)
			{
				if(MODatas != null)
				{
					dat.MODatas[jj]	  = (RLS2020MOData)MODatas[jj].Clone();
				}
			}

			return dat;
		}
	}
}
