/*
 * Adds one role-name display property to each of the three operation detail entities declared in
 * EnBOW03012.cs. Each name comes from the code type given in its summary.
 */
namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 手术人员的角色名称（070041）
    /// </summary>
    public partial class EnBOW03012
    {
        public string OPEMPROLENAME { get; set; }
    }

    /// <summary>
    /// 附加手术的角色名称（070042）
    /// </summary>
    public partial class EnBOW03013
    {
        public string OPROLENAME { get; set; }
    }

    /// <summary>
    /// 附加麻醉的角色名称（070042）
    /// </summary>
    public partial class EnBOW03014
    {
        public string AISTHROLENAME { get; set; }
    }
}
