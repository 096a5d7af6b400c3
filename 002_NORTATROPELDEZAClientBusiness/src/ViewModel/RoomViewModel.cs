using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Business.WPFFramework;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Client.Business.ViewModel
{
    /// <summary>
    /// Represents one consultation room: its Room, the doctors assigned to it and its filtered
    /// waiting queue. Where no doctor is given, the first assigned doctor is the default. Calls,
    /// recalls and queue refreshes go through DoctorBFL using the room's department and IDs and the
    /// mode in queuemode. A successful call from CallCommand broadcasts the called entry through
    /// MessengerVM so that NurseCallViewModel can show it. The room also listens for Call messages
    /// addressed to it, and Dispose unregisters and closes the room's doctor sessions.
    /// </summary>
    public class RoomViewModel : ViewModelBase, IDisposable
    {
        public override string DisplayName
        {
            get { return this._room.RoomName; }
        }
        private Room _room;
        public Room Room
        {
            get { return this._room; }
            set
            {
                this._room = value;
                this.OnPropertyChanged("Room");
            }
        }

        private ObservableCollection<Employee> _doctors;
        public ObservableCollection<Employee> Doctors
        {
            get { return this._doctors; }
            set
            {
                this._doctors = value;
                this.OnPropertyChanged("Doctors");
            }
        }
        private ObservableCollection<Queue> _queue;
        public ObservableCollection<Queue> Queue
        {
            get { return this._queue; }
            set
            {
                this._queue = value;
                this.OnPropertyChanged("Queue");
            }
        }
        public Queue Top
        {
            get
            {
                // Picks the first entry with StateID 5 called by the first doctor, or returns
                // null. Once the queue is non-empty, at least one doctor must be assigned.
                if (_queue.Count > 0)
                    return _queue.Where(a => a.StateID == 5 && a.CallDoctorID == this._doctors[0].DoctorID).FirstOrDefault();
                else return null;
            }
        }

        public int ShowQueueModel
        {
            get { return this.queuemode; }
            set
            {
                this.queuemode = value;
                this.OnPropertyChanged("ShowQueueModel");
            }
        }


        ICommand callcmd;
        ICommand closedoccmd;

        public ICommand CallCommand
        {
            get
            {
                if (this.callcmd == null)
                    this.callcmd = new CommandBase(o =>
                    {
                        var e = o as Employee;
                        // Without an Employee parameter, the first assigned doctor is called.
                        if (e == null) e = this._doctors[0];
                        var result = this.Call(e);
                        // The queue is reloaded for the same doctor after the call, whether or not
                        // it succeeded, so the lookup below sees the fresh state.
                        UpdateQueue(e);
                        if (result.IsSuccess)
                        {
                            if (this._queue != null)
                            {
                                Queue q;
                                // An empty queue or a missing match sends a blank Queue, so the
                                // receiver always gets a non-null value.
                                if (this._queue.Count == 0)
                                    q = new Queue();
                                else
                                    q = this._queue.Where(a => a.StateID == 5 && a.CallDoctorID == e.DoctorID).FirstOrDefault() ?? new Queue();
                                // No token: the message is for the nurse call view model, not for this room.
                                this.messenger.Send(null, q, QueueMessage.UpdateCurrentCall.ToString());
                            }
                        }
                    });
                return this.callcmd;
            }
        }
        public ICommand CloseDoctorCommand
        {
            get
            {
                if (this.closedoccmd == null)
                    this.closedoccmd = new CommandBase(o =>
                    {
                        // Builds the same room-describing Queue that CloseDoctor creates for a
                        // null argument.
                        this.CloseDoctor(new Queue
                        {
                            RoomID = _room.RoomID,
                            RoomName = this._room.RoomName,
                            CallRoomID = this._room.RoomID,
                            DepartmentID = this._room.DepartmentID
                        });
                    });
                return this.closedoccmd;
            }
        }
        /// <summary>
        /// Message handler for the Call key. A parameter equal to this room calls its first doctor,
        /// an Employee calls that doctor, and anything else is ignored. Unlike CallCommand it does
        /// not broadcast; on success with a non-empty queue it shows a message box.
        /// </summary>
        public void Call(object o)
        {
            Employee e;
            if (o == this)
            {
                e = this.Doctors[0];
            }
            else if (o is Employee)
            {
                e = o as Employee;
            }
            else return;

            var result = this.Call(e);
            UpdateQueue(e);
            if (result.IsSuccess)
            {
                if (this._queue != null)
                {
                    Queue q;
                    if (this._queue.Count == 0)
                        q = new Queue();
                    else
                    {

                        q = this.Top;
                        MessageBox.Show(string.Format(" {0} 呼叫成功", this._room.RoomName));

                    }
                }
            }
            else
            {
                Log(result.Msg);
            }
        }
        /// <summary>
        /// Builds the call request from the room and the doctor. IsOrdinary carries queuemode,
        /// while the HelpModel QueueType is fixed at 2.
        /// </summary>
        Reslut Call(Employee e)
        {
            var q = new Queue
            {
                DepartmentID = _room.DepartmentID,
                CallDoctorID = e.DoctorID,
                DoctorName = e.DoctorName,
                CallRoomID = _room.RoomID,
                RoomName = _room.RoomName,
                IsOrdinary = this.queuemode
            };
            var result = this.oDBfl.Call(q,
                new HelpModel
                {
                    OperationID = e.DoctorID,
                    OperationName = e.DoctorName,
                    OperationLogin_DepID = _room.DepartmentID,
                    OperationLogin_DepName = e.DoctorName,
                    OperationLogin_RoomID = _room.RoomID,
                    OperationLogin_RoomName = _room.RoomName,
                    QueueType = 2,
                    DoctorID = e.DoctorID,
                    RoomID = _room.RoomID
                });
            return result;
        }

        /// <summary>
        /// Recalls the current Top entry for the first doctor and passes queuemode as QueueType.
        /// The result is not acted on.
        /// </summary>
        public void ReCall()
        {
            var e = this._doctors[0];
            var result = this.oDBfl.CallAgain(this.Top, new HelpModel
            {
                OperationID = e.DoctorID,
                OperationName = e.DoctorName,
                OperationLogin_DepID = _room.DepartmentID,
                OperationLogin_DepName = e.DoctorName,
                OperationLogin_RoomID = _room.RoomID,
                OperationLogin_RoomName = _room.RoomName,
                QueueType = this.queuemode
            });
            if (result.IsSuccess)
            {

            }
        }

        readonly DoctorBFL oDBfl = new DoctorBFL();
        /// <summary>
        /// Queue mode shared by calls, recalls and refreshes. It defaults to 2 and is changed
        /// through ShowQueueModel.
        /// </summary>
        int queuemode = 2;
        public RoomViewModel(Room r)
        {
            this._room = r;
            this._doctors = new ObservableCollection<Employee>();
            this._queue = new ObservableCollection<Queue>();
            // The messenger field is initialised before the constructor body runs, so registering
            // here works although the field is declared below. Because this room is the
            // registrant, Sends naming this room or a null registrant reach it.
            messenger.Register(this, QueueMessage.Call.ToString(), this.Call);
        }



        readonly MessengerVM messenger = MessengerVM.Default;

        public void UpdateQueue(Employee e = null)
        {
            // Needs at least one doctor when no employee is given. The constructor starts with an
            // empty Doctors list, so that list must be filled first.
            if (e == null) e = this._doctors[0];
            var temp = this.oDBfl.UpdateQueue(new Param
            {
                EmployeeID = e.DoctorID,
                DepartmentID = this._room.DepartmentID,
                RoomID = this._room.RoomID,
                QueueType = this.queuemode
            });
            // Only entries with StateID 1 or 5 are kept, and a new collection is assigned so that
            // the Queue change notification fires.
            this.Queue = new ObservableCollection<Queue>(
                temp.Where(q => q.StateID == 1 || q.StateID == 5).ToList());
        }

        public void CloseDoctor(Queue queue = null)
        {
            if (queue == null)
                queue = new Queue
                {
                    RoomID = _room.RoomID,
                    RoomName = this._room.RoomName,
                    CallRoomID = this._room.RoomID,
                    DepartmentID = this._room.DepartmentID

                };
            // After the server-side close, each assigned doctor's session is closed with the
            // current login session ID.
            var r = this.oDBfl.CloseDoctor(queue);
            foreach (var e in this._doctors)
            {

                CloseHelp.Close(new Param
                {
                    SessionID = Config.SessionID,
                    EmployeeID = e.DoctorID,
                    DepartmentID = this._room.DepartmentID,
                    RoomID = this._room.RoomID,
                    EmployeeName = e.DoctorName,
                    RoomName = this._room.RoomName,
                    DepartmentName = this._room.DepartmentName
                });

            }
        }

        void Log(string msg, params object[] p)
        {
        }

        public void Dispose()
        {
            // Unregistering first stops further Call messages before the doctors are closed.
            this.messenger.UnRegister(this);
            this.CloseDoctor();
        }
    }
}
