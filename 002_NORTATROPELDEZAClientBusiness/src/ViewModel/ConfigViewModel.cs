using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business.ViewModel
{
    /// <summary>
    /// Exposes the shared SystemConfiguration.Columns string as an integer. The getter uses
    /// int.Parse, so a non-numeric stored value throws.
    /// </summary>
    public class ConfigViewModel : ViewModelBase
    {
        public int Columns
        {
            get { return int.Parse(SystemConfiguration.Columns); }
            set
            {
                SystemConfiguration.Columns = value.ToString();
                this.OnPropertyChanged("Columns");
            }
        }

    }
}
