/*
 * Generic input wrapper that holds the payload t together with queue type, jump count, session id
 * and department, employee, room and source ids. Both int members read 0 when not set, and the
 * string members read null.
 */
namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
    /// <summary>
    /// 输入参数类
    /// </summary>
    /// <typeparam name="T">参数的泛型类型</typeparam>
    public class TParam<T>
    {
        //参数对象
        public T t { get; set; }
        //号别，1基本号、2加号、3转诊

        public int QueueType { get; set; }
        //普通号允许的跳号次数

        public int JumpSum { get; set; }
        //会话ID
        public string SessionID { get; set; }

        public string DepartmentID { get; set; }
        public string EmployeeID { get; set; }

        public string RoomID { get; set; }

        public string SourceID { get; set; }
    }

}
