/*
 * Sets up the shared jig-value dialog for the monitoring interval, limited to 10–1000 ms, with the
 * reply kept in the jig info's monitoring upload speed field.
 */
namespace LandeNix
{
    /// <summary>
    /// 지그의 모니터링 데이터 주기(ms) 변경 창
    /// </summary>
    class FormChangeMonInterval : FormChangeJigValue
    {
        public FormChangeMonInterval()
            : base("Set Monitoring Interval", "ms", Packet.Kinds.HwReadMonInterval, Packet.Kinds.HwSetMonInterval, 10, 1000)
        {
        }

        protected override int JigValue
        {
            get { return Define.GV.JigInfo.MonDataUpSpeed; }
            set { Define.GV.JigInfo.MonDataUpSpeed = value; }
        }
    }
}
