/*
 * Passes one recorded frame and its sensor header to file-read event handlers, with the data
 * deep-cloned on construction and a flag for whether the parameter list should update.
 */
using System;

namespace Alvaro.Detector.Laser.RLS3060
{
	//文件読み込みイベント用
	public class ShowDataEvent : EventArgs
	{
		public RecordFileSensorHeader SensorHeader;
		public RecordData			  RecordDt;
		public bool					  UpdateParamList;

		public ShowDataEvent()
		{
		}
		
		public ShowDataEvent(RecordFileSensorHeader	header,RecordData data,bool update):this()
		{
			SensorHeader	= header;
			RecordDt		= data.DeepClone();
			UpdateParamList	= update;
		}
	}
}
