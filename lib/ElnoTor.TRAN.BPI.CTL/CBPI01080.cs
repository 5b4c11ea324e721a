using ElnoTor.TRAN.BPI.ENT;

namespace ElnoTor.TRAN.BPI.CTL
{
    /// <summary>
    /// 患者就诊次数（BPI01080）：挂号时门诊次数加 1
    /// </summary>
    public class CBPI01080 : EnBPI01080
    {
    }
}
