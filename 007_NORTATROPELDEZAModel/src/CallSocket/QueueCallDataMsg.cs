/*
 * Carries one queue-call message: each new instance gets a fresh GUID string as id and type 1,
 * with content left null.
 */
using System;

namespace NORTATRO.PELDEZA.Model.CallSocket
{
    public class QueueCallDataMsg
    {
        public QueueCallDataMsg() {
            this.id= Guid.NewGuid() .ToString();
            this.type = 1;
        }
        //主键id
        public string id { get; set; }
        //类型
        public int type { get; set; }
        //内容
        public string content { get; set; }
    }
}
