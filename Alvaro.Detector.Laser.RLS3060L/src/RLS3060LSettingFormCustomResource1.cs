/*
 * Defines two data-free event argument types for the settings form's save and area-update
 * delegates.
 */
using System;

namespace Alvaro.Detector.Laser.RLS3060
{
	public class SettingFormSaveClicked : EventArgs
	{
	}

	public class SettingFormUpdateArea : EventArgs
	{		
	}
}
