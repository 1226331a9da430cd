namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020SSettingForm
    {
    }
}
