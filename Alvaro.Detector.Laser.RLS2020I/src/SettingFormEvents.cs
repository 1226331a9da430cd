/*
 * Declares two empty EventArgs types that carry no data, so only their type distinguishes them.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    public class SettingFormSaveClicked : EventArgs
    {
        public SettingFormSaveClicked()
        {
        }
    }

    public class SettingFormUpdateArea : EventArgs
    {
        public SettingFormUpdateArea()
        {
        }
    }
}
