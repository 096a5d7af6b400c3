/*
 * A WPF window that makes a new NurseCallViewModel its data context. When closed, it disposes that
 * view model if it implements IDisposable, then calls CloseHelp.Close. Double-clicking a list item
 * sends that item's data context through MessengerVM.Default, tagged QueueMessage.Call.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Client.Business.WPFFramework;
using NORTATRO.PELDEZA.Client.Business.ViewModel;


namespace NORTATRO.PELDEZA.Client.Business.NurseFrm
{
    /// <summary>
    /// 护士呼叫(新)
    /// </summary>
    public partial class frmNurseCall : Window
    {
        public frmNurseCall()
        {
            this.InitializeComponent();
            this.DataContext = new NurseCallViewModel();
        }
        
        private void opions_Click(object sender, RoutedEventArgs e)
        {
        }
        
        private void Window_Closed(object sender, EventArgs e)
        {
            // Dispose runs only when the view model implements IDisposable; otherwise closing
            // skips straight to CloseHelp.Close.
            if(this.DataContext is IDisposable)
                (this.DataContext as IDisposable).Dispose();
                
            CloseHelp.Close();
        }

        
        private void ListBoxItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var target = sender as FrameworkElement;
            if(target != null)
            {
                // The item's data context fills both of the first two arguments.
                MessengerVM.Default.Send<object>(target.DataContext, target.DataContext, QueueMessage.Call);
            }
        }
    }
}
