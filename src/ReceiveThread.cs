/*
 * Runs as a receive loop that drains Define.RecvDataQue into a text buffer and cuts it into
 * packets that start with '$' and end with '#'. Each packet is parsed with Packet and routed by
 * kind: register values go to RegControl, monitor data to MonData, and chip IDs to Define.ChipId.
 * Valid packets other than the two monitor kinds are then queued on Define.RpkQue. Stop sets a
 * volatile flag that ends the loop at its next outer check.
 */
using PelneMex;
using System;
using System.Threading;

namespace LandeNix
{
    class ReceiveThread
    {
        private volatile bool m_bStop = false;
        private volatile string m_sRData = "";

        public void Stop()
        {
            m_bStop = true;
        }

        public void DoWork()
        {
            while (!m_bStop)
            {
                if (Define.RecvDataQue.Count == 0)
                {
                    // Polls every 5 ms while nothing has arrived.
                    Thread.Sleep(5);
                    continue;
                }

                // Appending keeps a partial packet from an earlier chunk so it can be completed.
                m_sRData += Define.RecvDataQue.Dequeue();

                while (m_sRData.Length > 0)
                {
                    int sp = m_sRData.IndexOf('$');

                    //전송패킷내용 맞지 않으면 다음 시작 문자열 위치로 이동 후 계속..
                    if (sp > 0)
                    {
                        // Drops any bytes before the first '$'.
                        m_sRData = m_sRData.Substring(sp);
                        sp = 0;
                    }

                    int ep = m_sRData.IndexOf('#');       //$$###OK$MR2V____[S]#$$###OK$MR2V_________[E]#
                    // No terminator yet, so the buffer is kept until more data arrives.
                    if (ep == -1) break;                  //                                        sp  ep
                    if (sp == -1) { m_sRData = m_sRData.Substring(ep + 1); continue; }   //시작 문자열이 없으면 '#'까지 버린다.

                    // sp is 0 here, so a length of ep+1 takes everything through the '#'.
                    string sPacket = m_sRData.Substring(sp, ep + 1);
                    int p = sPacket.LastIndexOf('$');
                    // When several '$' come before one '#', as in "$$###OK$MR2V...#", only the
                    // part from the last '$' is used.
                    if (p != 0) sPacket = sPacket.Substring(p);

                    Packet pk = new Packet(sPacket);
                    // Relay status reads are left out of the debug log.
                    if (pk.Kind != Packet.Kinds.HwReadRelayStatus)
                    {
                        SystemLog.DBGOUT("[RECV][" + sPacket + "]");
                    }
                        

                    if (pk.IsPacket)
                    {
                        switch (pk.Kind)
                        {
                            case Packet.Kinds.RegRead:
                                Define.RegControl.SetVals(pk.RCount, pk.RegData);
                                break;

                            case Packet.Kinds.RegSingleRead:
                                //Packet에서 처리하지 않고 RegisterControl 에서 데이터 가공을 하여 UI에 표시함.
                                Define.RegControl.SetVal(Define.RegControl.OneByteAddr, Define.RegControl.OneByteVal);
                                break;

                            case Packet.Kinds.RegMonTouch:
                            Define.MonData.SetTouch(pk.Data);
                                break;

                            case Packet.Kinds.RegMonPercent:
                            Define.MonData.SetPercent(pk.Data);
                                break;

                            case Packet.Kinds.RegReadChipId:
                            case Packet.Kinds.RegWriteChipId:
                                Define.ChipId = pk.ChipID;
                                break;
                        }


                        // Monitor packets are only applied here. Every other valid packet is
                        // queued for code that reads responses from RpkQue.
                        if (pk.Kind != Packet.Kinds.RegMonTouch && pk.Kind != Packet.Kinds.RegMonPercent)
                            Define.RpkQue.Enqueue(pk);
                    }
                    else
                    {
                        SystemLog.ERROUT("[RECV][ERROR PACKET][" + sPacket + "]");
                    }

                    // Everything through the '#' is removed, even after an error packet, so
                    // parsing resumes after it.
                    m_sRData = m_sRData.Substring(ep + 1);
                }
            }
        }
    }
}
