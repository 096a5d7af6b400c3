/*
 * Checks RoomViewModel.Top. With doctors and an empty queue it is null. With a queue, it is the
 * entry with StateID 5 whose CallDoctorID is the first doctor in Doctors. Here that is q3, passing
 * over q1 (e1, but StateID 1) and q2 (StateID 5, but e2).
 */
using System.Collections.ObjectModel;
using NORTATRO.PELDEZA.Client.Business.ViewModel;
using NORTATRO.PELDEZA.Client.Business.WPFFramework;
using NORTATRO.PELDEZA.Model;
using Xunit;

namespace Client.ViewModel.Tests
{
    public class RoomViewModelTests
    {
        [Fact]
        public void TopIsTheFirstDoctorsEntryBeingCalled()
        {
            var room = new RoomViewModel(new Room { RoomID = "r1", RoomName = "1诊室", DepartmentID = "d1" });
            try
            {
                // e1 is added first, so Top follows e1's entries.
                room.Doctors.Add(new Employee { DoctorID = "e1" });
                room.Doctors.Add(new Employee { DoctorID = "e2" });
                Assert.Null(room.Top);

                var called = new Queue { QueueID = "q3", StateID = 5, CallDoctorID = "e1" };
                room.Queue = new ObservableCollection<Queue>
                {
                    new Queue { QueueID = "q1", StateID = 1, CallDoctorID = "e1" },
                    new Queue { QueueID = "q2", StateID = 5, CallDoctorID = "e2" },
                    called
                };
                Assert.Same(called, room.Top);
            }
            finally
            {
                // Dispose would also close the doctors on the server; only the registration is dropped here.
                MessengerVM.Default.UnRegister(room);
            }
        }
    }
}
