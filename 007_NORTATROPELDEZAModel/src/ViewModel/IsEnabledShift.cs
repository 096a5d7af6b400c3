namespace NORTATRO.PELDEZA.Model.ViewModel
{
    /// <summary>
    /// Values of the shift setting (Config.GetIsEnabledShift): 0 keeps the queue lists to the
    /// current shift (以班次时间点为分界点).
    /// </summary>
    public static class IsEnabledShift
    {
        public const int IsEnabledShiftInterval = 0;
    }
}
