/*
 * Wraps the single patient currently called, which stays null until set.
 */
namespace NORTATRO.PELDEZA.Model{
	public class PharmacyViewModelB{
		public PatientModel callPatient {get;set;}
	}
}
