/*
 * Groups several pharmacy windows, each a PharmacyStyleDModel with its own patients. The list is
 * null until setwindowNames or a direct assignment fills it.
 */
using System.Collections.Generic;
namespace NORTATRO.PELDEZA.Model
{
	public class PharmacyViewModelD{
		public List<PharmacyStyleDModel> windowNames;
		public List<PharmacyStyleDModel> getwindowNames() {
			return this.windowNames;
		}
		public void setwindowNames(List<PharmacyStyleDModel> windowNames) {
			this.windowNames = windowNames;
		}
		public string checkCode = "StyleAPharmacyViewModelD";
	}
}
