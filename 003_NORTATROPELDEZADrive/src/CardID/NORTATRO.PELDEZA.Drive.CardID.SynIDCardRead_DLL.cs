using System.Runtime.InteropServices;
using NORTATRO.PELDEZA.Drive.Entity;

namespace NORTATRO.PELDEZA.Drive.CardID
{
    /// <summary>
    /// P/Invoke declarations for Syn_IDCardRead.dll. Port numbers count from 0, and iIfOpen is 1
    /// when the call opens the COM port itself and 0 when the port is already open. Every extern
    /// lets the native int return code through unchanged for the caller to check.
    /// </summary>
    class SynIDCardRead_DLL
    {
        //获得COM通讯口通讯波特率  
        //函数参数：  
        //iComID:                   //com口数 从0开始计算  
        //puiBaud:                  //波特率  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_GetCOMBaud", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_GetCOMBaud(int iComID, ref uint puiBaud);

        //设置COM通讯口当前通讯波特率  
        //函数参数：  
        //iComID:                   //com口数 从0开始计算  
        //uiCurrBaud:               //使用波特率  
        //uiSetBaud:                //设置的波特率  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_SetCOMBaud", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_SetCOMBaud(int iComID,uint uiCurrBaud,uint uiSetBaud);

        //打开串行通讯口  
        //iPortID 发卡器COM通讯口口数 从0开始计算  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_OpenPort", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_OpenPort(int iPortID );

        //关闭串行通讯口  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_ClosePort", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_ClosePort(int iPortID );

        //获得SAM模块状态  
        //函数参数：  
        //iPortID:                  //COM通讯口口数 从0开始计算  
        //iIfOpen:                  //是否打开COM通讯口 0不打开 1  打开  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_GetSAMStatus", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_GetSAMStatus(int iPortID,int iIfOpen );

        //复位SAM卡模块  
        //函数参数：  
        //iPortID:                  //COM通讯口口数 从0开始计算  
        //iIfOpen:                  //是否打开COM通讯口 0不打开 1  打开  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_ResetSAM", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_ResetSAM(int iPortID,int iIfOpen);

        //获得SAM模块号  
        //函数参数：  
        //iPortID:                  //COM通讯口口数 从0开始计算  
        //pucSAMID:                 //SAM序列号  ASC码  长度 16
        //iIfOpen:                  //是否打开COM通讯口 0不打开 1  打开  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_GetSAMID", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_GetSAMID(int iPortID,ref  byte pucSAMID,int iIfOpen);
 
        //获得SAM模块号  
        //函数参数：  
        //iPortID:         //COM通讯口口数 从0开始计算  
        //pcSAMID          字符形序列号 长度 32
        //iIfOpen          //是否打开COM通讯口 0不打开 1  打开  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_GetSAMIDToStr", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_GetSAMIDToStr(int iPortID,ref  byte pcSAMID,int iIfOpen);
       
        //寻找身份证  
        //函数参数：  
        //iPortID:                  //COM通讯口口数 从0开始计算  
        //pucManaInfo:              //收到的命令信息  
        //iIfOpen:                  //是否打开COM通讯口 0不打开 1  打开  
        //返回值:寻卡是否成功  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_StartFindIDCard", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_StartFindIDCard(int iPortID,ref byte pucManaInfo,int iIfOpen);
        
        //选取身份证  
        //函数参数：  
        //iPortID:                  //COM通讯口口数 从0开始计算  
        //pucManaMsg:               //收到的命令信息  
        //iIfOpen:                  //是否打开COM通讯口 0不打开 1  打开  
        //返回值:选卡是否成功  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_SelectIDCard", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_SelectIDCard(int iPortID,ref byte pucManaMsg,  int iIfOpen);
        
        //读身份证  
        //函数参数：  
        //iPortID:                  //COM通讯口口数 从0开始计算  
        //iIfOpen:                  //是否打开COM通讯口 0不打开 1  打开  
        //pIDCardData               //身份信息的数据结构  返回数据  
                                    /// 32       姓名 
                                    /// 6        性别代码 男 女
                                    /// 20       民族代码
                                    /// 18       出生日期  格式：YYYYMMDD
                                    /// 72       地址  
                                    /// 38       身份证号
                                    /// 32       发证机关
                                    /// 18       起始日期  格式：YYYYMMDD
                                    /// 18       截止日期  格式：YYYYMMDD
                                    /// 38       保留
                                    /// 255      照片路径
                                    /// 
        ///返回值:是否成功  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_ReadMsg", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_ReadMsg(int iPortID,int iIfOpen, ref IDCardData pIDCardData);

        //声音提示  
        //函数参数：  
        //iCmdNo                    //语音代码  未实现  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_SendSound", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int Syn_SendSound(int iCmdNo);

        //删除照片数据文件  
        [System.Runtime.InteropServices.DllImport("Syn_IDCardRead.dll", EntryPoint = "Syn_DelPhotoFile", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern void Syn_DelPhotoFile();

    }
}
