/*
 * Holds the result of a doctor login as a mutable holder: an integer status, a session string and
 * a ViewLoginDoctor record. Each is set and read directly, with no checks.
 */
namespace NORTATRO.PELDEZA.Model
{
    public class LoginDoctorExt
    {
        private int Status;
        private string session;
        private ViewLoginDoctor loginDoctor;

        public LoginDoctorExt()
        {
        
        }
        public int status
        {
            set { this.Status = value; }
            get { return this.Status; }
        }
        public string Session
        {
            set { this.session = value; }
            get { return this.session; }
        }
        public ViewLoginDoctor vLoginDoctor
        {
            set { this.loginDoctor = value; }
            get { return this.loginDoctor; }
        }
    }
}
