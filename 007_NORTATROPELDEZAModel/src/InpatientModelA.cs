/*
 * Defines three display shapes. The first is a window with its patients and a fixed checkCode, and
 * the second is a ward holding a list of beds. Each bed names a patient and the charge doctor and
 * nurse with their image URLs, and the lists are null until assigned.
 */
using System;
using System.Collections.Generic;
namespace NORTATRO.PELDEZA.Model{
	public class InpatientModelA{
		    public String windowName { get; set; }
            public List<PatientModel> patients {get;set;}
            public string checkCode = "StyleAInpatientModelA";
    }


  public class Ward
        {

            public string WardName { get; set; }
            public List<Bed> BedList { get; set; }
        }

  public class Bed
        {
            public string BedName { get; set; }

            public string PatiName { get; set; }

            public string ChargeDocName { get; set; }
            public string ChargeDocImgUrl { get; set; }

            public string ChargeNrsName { get; set; }

            public string ChargeNrsImgUrl { get; set; }
        }
    }
