namespace NORTATRO.PELDEZA.Drive
{//错误码
    /// <summary>
    /// Device error codes. 0 means success and every failure is a negative value.
    /// </summary>
    public enum DevicesMESSCODE
    {
        OK = 0,//执行成功 
        FALSE = -1,//不指名错误
        DeviceTypeError = -2,//设备类型错误
        DeviceNoOpen = -3,//设备未打开
        DeviceOpenError = -4,//设备打开错误
        NoResponse = -5,//设备无响应
        ParaparameterError = -6,//参数错误
        CommumicationError = -7,//通讯错误
        ClassISNULL = -8,//类为空值
        FunctionError = -9//函数错误
    }
}
