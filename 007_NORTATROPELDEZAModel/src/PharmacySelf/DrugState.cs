namespace NORTATRO.PELDEZA.Model.PharmacySelf
{
    /// <summary>
    /// StateId is a non-nullable int, so an unset value reads as 0, not as missing.
    /// </summary>
    public  class DrugState
    {
        /// <summary>
        /// 患者ID
        /// </summary>
        public string PatiId { get; set; }

        /// <summary>
        /// 排队状态
        /// </summary>
        public int StateId { get; set; }

        /// <summary>
        /// 取药房间 
        /// </summary>
        public string RoomId { get; set; }

    }
}
