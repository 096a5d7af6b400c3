using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Data;

namespace NORTATRO.PELDEZA.Drive.Dev.SSCradRead
{
    #region dll引用DLL的调用
    /// <summary>
    /// Entry points for 4428 contact cards in SS728M05_SDK.dll. None of the declarations in this
    /// file set a CallingConvention, so they use the platform default, which is StdCall on Windows.
    /// </summary>
    class SS728M05Card4428
    {

        #region 4428接触式卡

        /// <summary>
        ///4428cpu卡复位
        /// </summary>
        /// <param name="icdev">打开读卡器返回的句柄</param>
        /// <param name="slot"> 0x00；主卡 (CPU) 插座</param>
        /// <param name="Response">1：复位应答值</param>
        /// <param name="RespLen">响应值长度</param>
        /// <returns>0.操作成功, 其他失败 </returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_sle_reset_card(int icdev, byte slot, Byte[] Response, ref Int32 RespLen);

        /// <summary>
        /// 读接触卡卡4428内容
        /// </summary>
        /// <param name="icdev">打开读卡器返回的句柄</param>
        /// <param name="datatype">数据区代码 0x00：模拟 0x01：密码1 0x02：密码2 0x03：读保护</param>
        /// <param name="pos">读数据的起始地址,4428为 0~255</param>
        /// <param name="info">接受读出数据信息</param>
        /// <param name="lenInfo">要读取数据的长度</param>
        /// <returns>.操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_sle4428_read_card(int icdev, int datatype, int pos, Byte[] info, int lenInfo);

        #endregion
    }
    /// <summary>
    /// Reader-level calls shared by the card-specific classes below. The handle returned by
    /// ss_reader_open is the icdev passed to the other calls.
    /// </summary>
    class SS728M05Comom
    {
        #region 通用读卡方法
        /// <summary>
        /// 打开读卡器 打开读头
        /// </summary>
        /// <returns>非负整数表示有效的句柄</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_reader_open();
        /// <summary>
        /// 关闭读卡器 关闭读头
        /// </summary>
        /// <returns>.操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_reader_close(int ReaderHandle);
        /// <summary>
        /// 读取CPU卡的卡号
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="CardNum">读取银行CPU卡的卡号，返值长度为16字节</param>
        /// <returns>.操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int SS_PBOC_ReadCardNum(int icdev, Byte[] CardNum);

        #region 演示哔哔声
        /// <summary>
        /// 调用蜂鸣器
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Amount">声响的次数</param>
        /// <param name="_Msec">声响时间，单位 10 毫秒</param>
        /// <returns>.操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_dev_beep(int icdev, UInt16 _Amount, UInt16 _Msec);
        #endregion
        #endregion

        #region 读卡器自身接口
        /// <summary>
        /// 读卡器复位
        /// </summary>
        /// <param name="ICC_Slot_No">复位的卡座，0 代表标准卡座；大于 0 代表 SIM 卡座</param>
        /// <param name="Response">复位的应答报文。目前仅支持直接返回两个字节的状态字，0x9000 代表复位成功</param>
        /// <param name="RespLen"> 复位的应答报文长度。返回状态值：2</param>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int SS_Reader_Reset(int ReaderHandle, Byte[] ICC_Slot_No, Byte[] Response, ref Int32 RespLen);
        #endregion

        #region 卡BCB2
        /// <summary>
        /// iccard_open - 初始化读卡器接口要先调用。
        /// </summary>
        /// <returns> >0 读卡器句柄 <0 失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ICC_Reader_Open();

        /// <summary>
        /// 卡座复位
        /// </summary>
        /// <param name="ReaderHandle">ICC_Reader_Open函数返回的读写器句柄</param>
        /// <param name="ICC_Slot_No">要操作的卡座，取值(0-2)，0或1代表卡座号，如果大于1代表要操作有哪张卡</param>
        /// <param name="Response">应答数据</param>
        /// <param name="RespLen">应答数据长度</param>
        /// <returns>0 执行命令成功 小于0 执行失败，大于0 失败但有些信息</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ICC_Reader_Reset(int ReaderHandle, int ICC_Slot_No, Byte[] Response, ref Int32 RespLen);

        /// <summary>
        /// ICC卡通讯
        /// </summary>
        /// <param name="ReaderHandle">ICC_Reader_Open函数返回的读写器句柄</param>
        /// <param name="Command_APDU">要下发的数据,如果要操作SIM卡，ICC_Slot_No代表操作哪个SIM卡座，必须与这里的数据一致</param>
        /// <param name="Response_APDU">应答数据</param>
        /// <param name="RespLen">应答数据长度</param>
        /// <returns>0 执行命令成功 小于0 执行失败，大于0 失败但有些信息</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ICC_Reader_Application(int ReaderHandle, int ICC_Slot_No, int Length_of_Command_APDU, Byte[] Command_APDU, Byte[] Response_APDU, ref Int32 RespLen);
        #endregion
    }

    /// <summary>
    /// Health-card calls that report errors both through the return code and through the oerrMsg
    /// byte buffer. Callers must supply a buffer for the native side to write into.
    /// </summary>
    class SS728M05HealthCard
    {
        #region 健康卡
        /// <summary>
        /// 打开读卡器
        /// </summary>
        /// <returns>(返回大于等于0的整数为读卡器的句柄，否则为出错代码)</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int SS_WSB_OpenDevice();
        /// <summary>
        /// 关闭读卡器
        /// </summary>
        /// <param name="iReaderHandle">打开设备返回的句柄</param>
        /// <param name="oerrMsg">出错信息</param>
        /// <returns>(成功返回0，失败为出错代码)</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int SS_WSB_CloseDevice(int iReaderHandle, Byte[] oerrMsg);
        /// <summary>
        /// 接触式卡复位
        /// </summary>
        /// <param name="iReaderHandle">打开设备返回的句柄</param>
        /// <param name="islot">插座</param>
        /// <param name="oATR">返回复位信息</param>
        /// <param name="atrlen">返回复位信息长度</param>
        /// <param name="oerrMsg">出错信息</param>
        /// <returns>(成功返回0，失败为出错代码)</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int SS_WSB_PowerOn(int iReaderHandle, int islot, Byte[] oATR, ref Int32 atrlen, Byte[] oerrMsg);
        /// <summary>
        /// 读取健康卡DF1001中EF05文件
        /// 应用电子健康卡时调用该函数
        /// </summary>
        /// <param name="ihDev">打开设备返回的句柄</param>
        /// <param name="oKLB">返回健康卡类别</param>
        /// <param name="oGFBB">返回规范版本</param>
        /// <param name="oFKJGMC">返回发卡机构名称</param>
        /// <param name="oFKJGDM">返回发卡机构代码</param>
        /// <param name="oFKJGZS">返回发卡机构证书</param>
        /// <param name="oFKSJ">返回发卡日期</param>
        /// <param name="oKH">返回卡号</param>
        /// <param name="oAQM">返回安全码</param>
        /// <param name="oXPXLH">返回卡芯片序列号</param>
        /// <param name="oYYCSDM">应用厂商代码</param>
        /// <param name="oerrMsg">出错信息</param>
        /// <returns>(成功返回0，失败为出错代码)</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int SS_WSB_RDDF1EF05(int ihDev, byte[] oKLB, byte[] oGFBB, byte[] oFKJGMC, byte[] oFKJGDM, byte[] oFKJGZS, byte[] oFKSJ, byte[] oKH, byte[] oAQM, byte[] oXPXLH, byte[] oYYCSDM, Byte[] oerrMsg);

        #endregion

    }

    /// <summary>
    /// ID-card calls that follow a fixed order: reset, then read_card, then the query_* calls. The
    /// query_* calls read from the buffer that read_card fills.
    /// </summary>
    class SS728M05IDCard
    {
        #region 读身份证
        /// <summary>
        /// 直接上电读取一卡通内置 2 代证
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <returns>操作成功, 其他失败 ，通常返回 1 代表读取 2 代卡, 0 代表读取 1 代卡</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_ResetID2Card(int icdev);
        /// <summary>
        /// 读用户卡, 仅当读卡器内置身份证模块时才能执行此操作
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="Flag">读取图片的标志, 取值意义如下 0 代表读取 1 代卡 1 代表读取 2 代卡 2 代表重新读取 1 代卡 3 代表重新读取 2 代卡</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_read_card(int icdev, Int16 Flag = 0);
        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询姓名信息
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Name">读取的信息</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_name(int icdev, Byte[] _Name);

        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询性别信息
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Sex">读取的信息</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_sex(int icdev, Byte[] _Sex);
        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询性别信息
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Sex">性别汉字形式 "男" 或"女"</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_sexL(int icdev, Byte[] _Sex);

        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询名族信息
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Folk">读取的信息</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_folk(int icdev, Byte[] _Folk);
        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询名族信息
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Folk">名族汉字形式"汉"</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_folkL(int icdev, Byte[] _Folk);

        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询出生日期信息
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Date">读取的信息</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_birth(int icdev, Byte[] _Date);

        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询地址信息
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Addr">读取的信息</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_address(int icdev, Byte[] _Addr);

        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询公民身份号码信息
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Number">公民身份号码信息</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_number(int icdev, Byte[] _Number);
        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询发证机关信息
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Organ">读取的信息</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_organ(int icdev, Byte[] _Organ);
        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询证件开始有效日期
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Date">格式为 YYYYMMDD 读取信息</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_termbegin(int icdev, Byte[] _Date);

        /// <summary>
        /// 从 1 代、 2 代证件的缓存中查询证件截止有效日期
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Date"> 格式为 YYYYMMDD 读取的信息</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_termend(int icdev, Byte[] _Date);

        /// <summary>
        /// 获取 1 代、 2 代证件照片流数据（格式为 JPG）
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Format">保存的图片格式 3：JPG 格式</param>
        /// <param name="ImageData">保存图片信息</param>
        /// <param name="ImageLen">图片数据长度</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_photo_data(int icdev, Int32 _Format, Byte[] ImageData, ref Int32 ImageLen);
        /// <summary>
        /// 从 1 代、 2 代证件的缓存中获取照片，保存为本地文件
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Format">保存的图片格式 3：JPG 格式</param>
        /// <param name="ImagePath">保存图片的文件路径</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_id_query_photo_file(int icdev, Int32 _Format, string ImagePath);
        #endregion
    }
    /// <summary>
    /// Card-find and number-query calls. The caller allocates the output byte arrays and chooses
    /// their size.
    /// </summary>
    class SS728M05JN
    {
        #region 金宁
        /// <summary>
        /// 寻找卡
        /// </summary>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_jn_sb_FindCard(int icdev);
        /// <summary>
        /// 读卡号
        /// </summary>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_jn_sb_QuerryCardNumber(int icdev, Byte[] CardNumber);
        /// <summary>
        /// 读身份证
        /// </summary>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern Int32 ss_jn_sb_QuerryIDNumber(int icdev, Byte[] IDNumber);
        #endregion
    }

    /// <summary>
    /// Mifare calls. ss_CardMifare_Authentication must succeed for a sector before that sector's
    /// blocks are read or written.
    /// </summary>
    class SS728M05M1Card
    {
        /// <summary>
        /// 激活一张卡(最上面的一张)
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_CardMifare_Reset(int icdev);
        /// <summary>
        /// 验证密码, 此操作是 Mifare 指令所要求的操作
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Mode">验证模式 0x00：验证密钥 A ( KEYA) 0x04：验证密钥 B（ KEYB）作为初始状态，密码 1 为"KEYA"，密码 2 为"KEYB"（为 ASCII 码 HEX 格式）</param>
        /// <param name="_SecNr">需要验密的扇区编号(取值范围为 0~15, 共 16 个扇区, Mifare S50 卡片)</param>
        /// <param name="Password">验证密钥（默认为 FFFFFFFFFFFF）</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_CardMifare_Authentication(int icdev, UInt32 _Mode, UInt32 _SecNr, Byte[] Password);
        /// <summary>
        /// 读取 CPU 卡的卡序列号
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_UID">读取卡序列号，长度为 4 个字节</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_CardMifare_GetUID(int icdev, Byte[] _UID);
        /// <summary>
        /// 写 M1 卡数据块
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Adr">数据块地址，取值范围：0－63（1K）</param>
        /// <param name="_Data">写入的数据，16字节长</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_CardMifare_WriteBlock(int icdev, UInt32 _Adr, Byte[] _Data);
        /// <summary>
        /// 读 M1 卡数据块
        /// </summary>
        /// <param name="icdev">已打开的读卡器句柄</param>
        /// <param name="_Adr">数据块地址，取值范围：0－63（1K）</param>
        /// <param name="_Data">读取的数据</param>
        /// <returns>操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_CardMifare_ReadBlock(int icdev, UInt32 _Adr, Byte[] _Data);
    }
    /// <summary>
    /// Reads the cardholder in a single call without an explicit handle, waiting up to WaitTime
    /// seconds.
    /// </summary>
    class SS728M05MC
    {
        /// <summary>
        /// 读卡并获取持卡人基本信息
        /// </summary>
        /// <param name="buf1">返回个人基本信息（输出）</param>
        /// <param name="buf2">返回身份证号码（输出）</param>
        /// <param name="buf3">返回否证件信息（输出）</param>
        /// <param name="WaitTime">等待（秒）</param>
        /// <returns>返回</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int SS_CT_ReadInfo(Byte[] buf1, Byte[] buf2, Byte[] buf3, int WaitTime);
        #region 公明卡
        /// <summary>
        /// Declared with the same signature as SS_CT_ReadInfo but bound to the separate export
        /// SS_CT_ReadInfo_.
        /// </summary>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int SS_CT_ReadInfo_(Byte[] buf1, Byte[] buf2, Byte[] buf3, int WaitTime);
        #endregion
    }

    /// <summary>
    /// Content lengths are passed by ref, so the native side receives the buffer size and can
    /// report a length back.
    /// </summary>
    class SS728M05SDHealth
    {
        #region 山东卡
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_rf_yl_cpu_find_cardB(int icdev);

        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_rf_yl_cpu_read_demographicInfo1(int icdev, int no, byte[] content, ref UInt32 maxLength);

        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_rf_yl_cpu_read_issuingOrg(int icdev, int no, byte[] content, ref UInt32 maxLength);

        #endregion
    }

    /// <summary>
    /// The StringBuilder arguments are marshalled as ANSI output buffers whose size is the
    /// builder's capacity.
    /// </summary>
    class SS728M05SSSE
    {
        #region 读取非接触式CPU卡上社保信息

        /// <summary>
        /// 寻卡
        /// </summary>
        /// <param name="no_psam">传送“0” 或什么都不传</param>
        /// <returns>.操作成功, 其他失败 ，定义 int iRet=ss_rf_sb_FindCard（0）;</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_rf_sb_FindCard(int no_psam = 0);

        /// <summary>
        /// 读取发卡方基本信息域(应用标识 0001,文件名 0005)
        /// </summary>
        /// <param name="CardIdentifier">应用标识 len:4bytes</param>
        /// <param name="CardType">卡类型标识 len:1bytes </param>
        /// <param name="CardVersion">卡规范版本号 len:12bytes </param>
        /// <param name="IssuersID">发卡机构代码 len:8bytes</param>
        /// <param name="IssuingDate">发卡机构发卡日期 len:8bytes </param>
        /// <param name="EffectiveData">卡有效期（YYYYMMDD）(发卡机构发卡日期+有效期，格式为YYYYMMDD) len:8bytes </param>
        /// <param name="CardID">卡号/卡识别码 len:16bytes</param>
        /// <returns>.操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_rf_sb_ReadCardIssuers(StringBuilder CardIdentifier, StringBuilder CardType, StringBuilder CardVersion, StringBuilder IssuersID, StringBuilder IssuingDate, StringBuilder EffectiveData, StringBuilder CardID);

        /// <summary>
        /// 读取持卡人信息(应用标识 1001,文件名 0015) 
        /// </summary>
        /// <param name="CardID">卡号/卡识别码 len:30 </param>
        /// <param name="Name">姓名len: 30 </param>
        /// <param name="Name_">姓名len: 30 </param>
        /// <param name="Sex">性别代码len: 30</param>
        /// <param name="Nation">民族代码len: 30</param>
        /// <param name="Address">家庭地址len: 30</param>
        /// <param name="Birthday">出生日期（YYYYMMDD）len: 30</param>
        /// <returns>.操作成功, 其他失败</returns>
        [DllImport(@"DLL\SSCradRead\SS728M05_SDK.dll")]
        public static extern int ss_rf_sb_ReadCardholder(StringBuilder CardID, StringBuilder Name, StringBuilder Name_, StringBuilder Sex, StringBuilder Nation, StringBuilder Address, StringBuilder Birthday);
        #endregion
    }
    #endregion

    /// <summary>
    /// 身处信息读卡器
    /// </summary>
    public class SSCardReadDev
    {
        /// <summary>
        /// 读取身份证信息
        /// </summary>
        /// <returns></returns>
        public string ReadSFZ()
        {
            // Every failure path returns this empty string, so callers cannot tell a closed reader
            // from a failed reset or a failed read.
            string result = string.Empty;  
            Int32 iRet;
            Byte[] _Buffer;
            Int32 icdev = -1;

            try
            {
                //打开读卡器
                icdev = SS728M05Comom.ss_reader_open();
                // A negative handle is treated as failure here and ends the read with an
                // empty result.
                if (icdev < 0)
                {
                    return result;
                }

                //卡复位
                iRet = SS728M05IDCard.ss_id_ResetID2Card(icdev);
                // The reset must succeed before ss_id_read_card, because the card read depends on
                // a reset chip. It returns 1 for a second-generation card and 0 for a first-generation card.
                if (iRet != 0 && iRet != 1)
                {
                    return result;
                }

                //读卡 
                iRet = SS728M05IDCard.ss_id_read_card(icdev, (Int16)iRet);
                // The flag follows the card generation reported by the reset. Any non-zero return stops before the number is
                // queried.
                if (iRet != 0)
                {
                    return result;
                }

                //取数
                _Buffer = new Byte[24];
                iRet = SS728M05IDCard.ss_id_query_number(icdev, _Buffer);
                if (iRet != 0)
                {
                    return result;
                }
                // The 24-byte buffer is decoded with the system ANSI code page and cut at the
                // first zero byte after the number.
                result = System.Text.Encoding.Default.GetString(_Buffer).Split('\0')[0];

                return result;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (icdev >= 0)
                {
                    SS728M05Comom.ss_reader_close(icdev);
                }
            }
        }
       
        /// <summary>
        /// 读取社保卡
        /// </summary>
        /// <returns></returns>
        public string ReadSBK()
        {
            // Returned when opening, finding or reading the card fails.
            string result = string.Empty;
            Int32 iRet;
            StringBuilder CardIdentifier, CardType, CardVersion, IssuersID, IssuingDate, EffectiveData, CardID;
            Int32 icdev = -1;
            try
            {
                //打开读卡器
                icdev = SS728M05Comom.ss_reader_open();
                // A negative handle from ss_reader_open stops the read before any card access.
                if (icdev < 0)
                {
                    return result;
                }

                //寻找卡 
                iRet = SS728M05SSSE.ss_rf_sb_FindCard(0);
                if (iRet != 0)
                {
                    return result;
                }

                // The capacities set the size of the native output buffers: 50 for each issuer
                // field and for CardID.
                CardIdentifier = new StringBuilder(50);
                CardType = new StringBuilder(50);
                CardVersion = new StringBuilder(50);
                IssuersID = new StringBuilder(50);
                IssuingDate = new StringBuilder(50);
                EffectiveData = new StringBuilder(50);
                CardID = new StringBuilder(50);

                //弹出数据 
                iRet = SS728M05SSSE.ss_rf_sb_ReadCardIssuers(CardIdentifier, CardType, CardVersion, IssuersID, IssuingDate, EffectiveData, CardID);
                // CardID is used only when the issuer read returns 0. Any other code falls through
                // to the empty result.
                if (iRet == 0)
                {
                    // Substring(0, 9) throws ArgumentOutOfRangeException if CardID holds fewer
                    // than 9 characters. That exception is caught below and rethrown.
                    return CardID.ToString().Substring(0, 9);
                }
            }
            catch(Exception ex)
            {
                // Rethrowing with "throw ex" restarts the exception's stack trace at this line.
                throw ex;
            }
            finally
            {
                if (icdev >= 0)
                {
                    SS728M05Comom.ss_reader_close(icdev);
                }
            }
            return result;
        }
        
    }

}
