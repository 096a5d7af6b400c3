using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Business.WPFFramework;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business.ViewModel
{
    /// <summary>
    /// Drives the nurse-side call screen for the logged-in department. The constructor loads the
    /// rooms and doctors, assigns doctors to rooms, logs each doctor into its room and loads every
    /// room queue. A 20-second dispatcher timer then refreshes all queues. The class listens on
    /// MessengerVM for the current call that rooms broadcast after calling, and it exposes recall,
    /// refresh and manual-ticket commands. Dispose must run to unregister, stop the timer and close
    /// each room's doctor sessions.
    /// </summary>
    public class NurseCallViewModel : ViewModelBase, IDisposable
    {
        private Department _department;
        private Queue currentQueue;
        private ObservableCollection<RoomViewModel> rooms;
        private ObservableCollection<Employee> doctors;
        private MessengerVM messenger;
        private DispatcherTimer timer;
        private ICommand taketicketCmd;
        private ICommand updatequeueCmd;
        private ICommand recallCmd;

        public Queue CurrentQueue
        {
            get { return currentQueue; }
            set
            {
                this.currentQueue = value;
                this.OnPropertyChanged("CurrentQueue");
            }
        }

        public ObservableCollection<RoomViewModel> Rooms
        {
            get { return rooms; }
            set
            {
                this.rooms = value;
                this.OnPropertyChanged("Rooms");
            }
        }
        public Department Department
        {
            get { return this._department; }
            set
            {
                this._department = value;
                this.OnPropertyChanged("Department");
            }
        }
        public ICommand ReCallCommand
        {
            get
            {
                // Commands are created lazily on first read and cached, so bindings always get the
                // same instance.
                if (this.recallCmd == null)
                    this.recallCmd = new CommandBase(o => this.ReCall(o));
                return this.recallCmd;
            }
            private set { }
        }
        public ICommand TakeTicketCommand
        {
            get
            {
                if (this.taketicketCmd == null)
                    this.taketicketCmd = new CommandBase(o => this.TakeTicket(o));
                return this.taketicketCmd;
            }
        }
        public ICommand UpdateQueueCommand
        {
            get
            {
                if (this.updatequeueCmd == null)
                    this.updatequeueCmd = new CommandBase(o => this.UpdateQueue(null, null));
                return this.updatequeueCmd;
            }
        }

        private QueueInputBFL queueBFL = new QueueInputBFL();
        private LoginBFL loginBFL = new LoginBFL();

        public NurseCallViewModel()
        {
            this._department = new Department { DepartmentID = Config.LoginDepID };
            this.rooms = new ObservableCollection<RoomViewModel>(
                queueBFL.GetRoomByDepId(new Param { DepartmentID = this._department.DepartmentID }).Select(r => new RoomViewModel(r)));
            this.doctors = new ObservableCollection<Employee>(queueBFL.GetDoctorByDepId
                (new Param { DepartmentID = Config.LoginDepID }));
            // Rooms receive doctors round-robin. With three rooms and two doctors, room 0 gets
            // doctor 0, room 1 gets doctor 1 and room 2 gets doctor 0 again. If there is no room
            // or no doctor, nobody is logged in and no queue is loaded.
            if (this.rooms.Count > 0 && this.doctors.Count > 0)
            {
                int i = 0;
                foreach (var r in this.rooms)
                {
                    var doctor = this.doctors[i];
                    r.Doctors = new ObservableCollection<Employee> { doctor };
                    // When the room is the one the current user logged into, that session is
                    // closed before the assigned doctor is logged in there.
                    if (Config.LoginRoomId == r.Room.RoomID)
                    {
                        //关闭当前已经登录的医生
                        CloseHelp.Close(new Param { SessionID = Config.SessionID, EmployeeID = Config.LoginID, DepartmentID = this._department.DepartmentID, RoomID = r.Room.RoomID, EmployeeName = Config.LoginName, RoomName = r.Room.RoomName, DepartmentName = r.Room.DepartmentName });
                    }
                    this.Login(doctor, r.Room);
                    // The queue is loaded without waiting for the login, since Login only starts a
                    // task.
                    r.UpdateQueue();
                    if (++i == this.doctors.Count)
                        i = 0;
                }
            }

            this.messenger = MessengerVM.Default;
            // Registers UpdateCurrent under the current-call key. RoomViewModel sends this key
            // with a null registrant, which reaches every subscriber.
            messenger.Register(this, QueueMessage.UpdateCurrentCall.ToString(), UpdateCurrent);

            // The timer runs on the dispatcher of the constructing thread, so UpdateQueue and the
            // room collections it replaces are touched on that thread.
            timer = new DispatcherTimer(new TimeSpan(0, 0, 20), DispatcherPriority.Normal, UpdateQueue, Dispatcher.CurrentDispatcher);
            this.timer.Start();
        }

        void Login(Employee e, Room r)
        {
            var p = new Param
            {
                EmployeeID = e.DoctorID,
                EmployeeName = e.DoctorName,
                PassWord = e.Password,
                EmployeeType = e.EmployeeType,
                DepartmentID = e.DepartmentID,
                DepartmentName = e.DepartmentName,
                RoomID = r.RoomID,
                RoomName = r.RoomName
            };
            // The login runs as a started Task whose result is not awaited or read; LoginBFL is
            // passed as the task state.
            var lt = new System.Threading.Tasks.Task<NORTATRO.PELDEZA.Model.PELDEZAService.TReslut<EntranceReflection>>(o => (o as LoginBFL).Login(p), loginBFL);
            lt.Start();
        }

        void UpdateCurrent(object obj)
        {
            var q = obj as Queue;
            this.CurrentQueue = q;
        }

        void UpdateQueue(object sender, EventArgs e)
        {
            foreach (var r in this.rooms)
            {
                r.UpdateQueue();
            }
        }

        void ReCall(object o)
        {
            // Expects the RoomViewModel from the binding; any other parameter is ignored.
            var room = o as RoomViewModel;
            if (room != null)
            {
                room.ReCall();
            }
        }

        /// <summary>
        /// Requires at least one room with a non-empty Doctors list, because the ticket is always
        /// placed in the first room for its first doctor.
        /// </summary>
        void TakeTicket(object o)
        {
            var now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var q = new Queue
            {
                QueueID = Guid.NewGuid().ToString(),
                SerialNumber = DateTime.Now.ToString("MMddHHmmss"),
                IsOrdinary = 0,
                WorkSessionID = "3",
                IsDelete = 0,
                SourceID = "040100100",
                QueueOrderType = "A",
                QueueOrder = 5,
                StateID = 1,
                ValidDate = now,
                AppointmentTime = now,
                RegDate = now,
                CheckInTime = now,
                EmergencyLevel = 0,
                Note = "手工录入",
                RoomID = this.rooms[0].Room.RoomID,
                DoctorID = this.rooms[0].Doctors[0].DoctorID,
                DepartmentID = this.rooms[0].Room.DepartmentID
            };
            // The patient ID reuses the time-based serial number, and the name suffix comes from
            // the new object's hash code.
            q.PatiInfoID = q.SerialNumber;
            q.PatiInfoName = "患者" + q.GetHashCode();
            var p = new Param
            {
                QueueType = 2,
                queue = q
            };
            var r = this.queueBFL.InsertQueue(p);
        }

        public void Dispose()
        {
            // Tear-down order: unregister first so no more current-call messages arrive, then stop
            // and detach the timer. Each room is disposed last, which unregisters it and closes
            // its doctors.
            this.messenger.UnRegister(this);
            this.timer.Stop();
            this.timer.Tick -= UpdateQueue;
            foreach (var r in rooms)
            {

                r.Dispose();
            }
        }
    }
}
