// 窗体 using 了以下命名空间，但没有用到其中的类型；在此声明，using 才能编译。
namespace BH.Data { }
namespace BH.WinForm.TailPrint { }
namespace ElnoTor.BurdenPort.HospCardRet { }
namespace ElnoTor.TRAN.BFD.ENT { }
namespace ElnoTor.TRAN.BOC.CTL { }
namespace ElnoTor.TRAN.BOW.CTR { }
namespace Bright.Data.DBOper { }
namespace Bright.Data.SqlResCtr { }
namespace ElnoTor.Control { }
