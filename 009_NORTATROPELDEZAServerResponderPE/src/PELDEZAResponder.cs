/*
 * Acts as the entry point for device requests. It reads "responderID" and creates a fresh
 * responder of the matching type for each request. The request and response are passed on
 * unchanged, and each responder then reads its own "action" parameter. An ID that matches no case
 * writes nothing. Any exception escaping a responder is turned into an error reply here, including
 * those rethrown by InPatiResponder and WardPatiInfoResponder.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.Web;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    public class PELDEZAResponder : BaseResponder
    {
        public void DoPELDEZAMethod(System.Web.HttpRequest request, System.Web.HttpResponse response)
        {
            try
            {
                string responderId = request.Params.Get("responderID");
                // The string switch compares exactly and is case-sensitive: "InPati" and "ward"
                // must arrive with this casing, and a null ID matches no case.
                switch (responderId)
                {
                    case "InPati":
                        InPatiResponder inpatiResponder = new InPatiResponder();
                        inpatiResponder.InPatiResponderMethod(request, response);
                        break;
                    case "Configs":
                        ConfigsResponder configsResponder = new ConfigsResponder();
                        configsResponder.ConfigsResponderMethod(request, response);
                        break;
                    case "Employee":
                        EmployeeResponder employeeResponder = new EmployeeResponder();
                        employeeResponder.EmployeeResponderMethod(request, response);
                        break;
                    // "ward" goes to WardPatiInfoResponder, not to InPatiResponder.Ward.
                    case "ward":
                        WardPatiInfoResponder WardPatiInfoResponder = new WardPatiInfoResponder();
                        WardPatiInfoResponder.WardPatiInfoResponderMethod(request, response);
                        break;
                    case "Terminal":
                        TerminalResponder terminalResponder = new TerminalResponder();
                        terminalResponder.TerminalResponderMethod(request, response);
                        break;
                    case "HWGBIBLL":
                        BIResponder BIResponder = new BIResponder();
                        BIResponder.BIResponderMethod(request, response);
                        break;
                    case "Schedule":
                        ScheduleResponder ScheduleResponder = new ScheduleResponder();
                        ScheduleResponder.ScheduleResponderMethod(request, response);
                        break;
                    case "SelfHelp":
                        SelfHelpResponder SelfHelpResponder = new SelfHelpResponder();
                        SelfHelpResponder.SelfHelpResponderMethod(request, response);
                        break;
                    case "AndroidCall"://android呼叫
                        // AndroidCallResponder lives in a nested AndroidCall namespace, unlike the
                        // other responders, so it is qualified here.
                        AndroidCall.AndroidCallResponder AndroidCallResponder = new AndroidCall.AndroidCallResponder();
                        AndroidCallResponder.AndroidCallResponderMethod(request, response);
                        break;
                    case "Queue"://队列查询
                        QueueResponder QueueResponder = new QueueResponder();
                        QueueResponder.QueueResponderMethod(request, response);
                        break;

                    case "Clinic"://快速诊室

                        ClinicResponder ClinicResponder = new ClinicResponder();
                        ClinicResponder.ClinicResponderMethod(request, response);
                        break;
                    case "Drug":
                        //药品提醒
                        DrugResponder DrugResponder = new DrugResponder();
                        DrugResponder.DrugResponderMethod(request, response);
                        break;
                }
            }
            catch (Exception exception)
            {
                // The error model sets First to false and carries the exception message in Fourth.
                // It is written with the second ResponseWrite argument false, while wardPatiInfo2
                // passes true for its success reply.
                ResponseModel responseModel = new ResponseModel();
                responseModel.Fourth = exception.Message;
                responseModel.First = false;
                ResponseWrite(responseModel, false);
            }
        }

    }


}
