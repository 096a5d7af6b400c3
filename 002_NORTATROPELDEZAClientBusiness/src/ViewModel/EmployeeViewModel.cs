using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business.ViewModel
{
    /// <summary>
    /// Wraps one Employee for binding and starts disabled. The Employee constructor chains to the
    /// parameterless one, so IsEnable is cleared in both cases, and replacing Employee raises a
    /// change notification.
    /// </summary>
    public class EmployeeViewModel : ViewModelBase
    {
        private Employee _em;
        private ObservableCollection<Queue> _queue;

        public EmployeeViewModel()
        {
            this.isEnable = false;
        }
        public EmployeeViewModel(Employee em) : this()
        {
            this._em = em;
        }
        public Employee Employee
        {
            get { return this._em; }
            set
            {
                this._em = value;
                this.OnPropertyChanged("Employee");
            }
        }
    }
}
