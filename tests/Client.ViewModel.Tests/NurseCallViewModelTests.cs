/*
 * Runs NurseCallViewModel against FakeService, with scripted replies for the rooms, the doctors
 * and each doctor's queue. It checks how doctors are spread over rooms, which patients each room
 * lists, and what a room's call sends. It also checks that Dispose closes the doctors and stops
 * following current-call messages.
 */
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Business.ViewModel;
using NORTATRO.PELDEZA.Client.Business.WPFFramework;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using Xunit;

namespace Client.ViewModel.Tests
{
    public class NurseCallViewModelTests
    {
        /// <summary>
        /// Wraps the items as the JSON of a TReslut list, the shape the scripted methods return.
        /// </summary>
        static string List<T>(params T[] items)
        {
            return JsonHelper.GetJSON<TReslut<T>>(new TReslut<T> { TList = items.ToList() });
        }

        [Fact]
        public void ARoomsCallBecomesTheCurrentCallUntilTheModelIsDisposed()
        {
            using (var service = new FakeService())
            {
                service.Answer = (method, json) =>
                {
                    switch (method)
                    {
                        case "GetRoomByDepId":
                            return List(new Room { RoomID = "r1" }, new Room { RoomID = "r2" }, new Room { RoomID = "r3" });
                        case "GetDoctorByDepId":
                            return List(new Employee { DoctorID = "e1" }, new Employee { DoctorID = "e2" });
                        case "UpdateQueue":
                            // the doctor's waiting, called and finished patients
                            var doctor = JsonHelper.ParseFormByJson<Param>(json).EmployeeID;
                            // Each QueueID is built from the doctor id and the state, so the
                            // assertions can tell whose row a room shows and in which state.
                            return List(new Queue { QueueID = doctor + "-1", StateID = 1 },
                                new Queue { QueueID = doctor + "-5", StateID = 5, CallDoctorID = doctor },
                                new Queue { QueueID = doctor + "-3", StateID = 3, CallDoctorID = doctor });
                        default:
                            return "{\"IsSuccess\":true}";
                    }
                };
                var vm = new NurseCallViewModel();

                // doctors are dealt to the rooms in turn; each room shows its waiting and called patients
                Assert.Equal(new[] { "e1", "e2", "e1" }, vm.Rooms.Select(r => r.Doctors.Single().DoctorID));
                // Room r2 lists e2's rows with StateID 1 and 5 and leaves out the one with StateID
                // 3.
                Assert.Equal(new[] { "e2-1", "e2-5" }, vm.Rooms[1].Queue.Select(q => q.QueueID));

                vm.Rooms[1].CallCommand.Execute(null);
                // The Call request's JSON must carry the room whose command ran.
                Assert.Contains(service.Calls, c => c.Key == "Call" && JsonHelper.ParseFormByJson<Queue>(c.Value).CallRoomID == "r2");
                Assert.Equal("e2-5", vm.CurrentQueue?.QueueID);

                vm.Dispose();
                // Three CloseDoctor calls, matching the three rooms.
                Assert.Equal(3, service.Calls.Count(c => c.Key == "CloseDoctor"));
                // Sent after Dispose, this message must leave CurrentQueue unchanged.
                MessengerVM.Default.Send(null, new Queue { QueueID = "later" }, QueueMessage.UpdateCurrentCall);
                Assert.Equal("e2-5", vm.CurrentQueue?.QueueID);
            }
        }
    }
}
