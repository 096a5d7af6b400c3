using System.ComponentModel;

namespace NORTATRO.PELDEZA.Client.Business.ViewModel
{
    /// <summary>
    /// Base for the view models: raises PropertyChanged for named properties and carries a shared
    /// IsEnable flag and an overridable DisplayName.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual string DisplayName { get; set; }

        protected void OnPropertyChanged(string propertyName = null)
        {
            // The handler is copied to a local first so that a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
        public virtual bool IsEnable
        {
            get { return this.isEnable; }
            set
            {
                this.isEnable = value;
                this.OnPropertyChanged("IsEnable");
            }
        }

        protected bool isEnable = false;
    }
}
