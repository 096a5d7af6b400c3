namespace NORTATRO.PELDEZA.Client.Business.ViewModel
{
    /// <summary>
    /// Settings of the WPF calling window, kept as text.
    /// </summary>
    public static class SystemConfiguration
    {
        public static string Columns { get; set; }
    }
}
