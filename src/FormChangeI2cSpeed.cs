/*
 * Sets up the shared jig-value dialog for the I2C speed, limited to 10–1000 kHz, with the reply
 * kept in the jig info's I2C speed field.
 */
namespace LandeNix
{
    /// <summary>
    /// 지그의 I2C 속도(kHz) 변경 창
    /// </summary>
    class FormChangeI2cSpeed : FormChangeJigValue
    {
        public FormChangeI2cSpeed()
            : base("Change I2C Speed", "kHz", Packet.Kinds.HwReadI2cSpeed, Packet.Kinds.HwSetI2cSpeed, 10, 1000)
        {
        }

        protected override int JigValue
        {
            get { return Define.GV.JigInfo.JigI2CSpd; }
            set { Define.GV.JigInfo.JigI2CSpd = value; }
        }
    }
}
