/*
 * Two EventArgs subclasses with no data, so handlers tell them apart only by type.
 */
using System;

namespace Alvaro.Detector.Laser.RLS3060
{
    public class IOSettingFormSaveClicked : EventArgs
    {  }
    public class IOSettingFormCancelClicked : EventArgs
    { }
}
