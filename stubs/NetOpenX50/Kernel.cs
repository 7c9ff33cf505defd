// Stand-in for the ERP's COM server NetOpenX50 (the ERP cannot run here): the root object Kernel, the
// company session Sirket, the record set NetRS and the 64-bit helper service manager, with the members
// that NetOpenX.Rest calls. KernelClass is a managed class, so `new Kernel()` creates it.
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;
    using DorlevelVCL_3_0;

    public interface IKernel
    {
        TIntDorlevelAppEnv DorlevelAppEnv { get; set; }
        string HashCode { get; set; }
        Sirket yeniSirket(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string NetKul, string NetSifre, int SubeKodu);
        Sirket yeniSirketWithToken(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string NetKul, string NetSifre, string Token, int SubeKodu, bool SSO);
        Sirket YeniSirketWithIDMToken(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string IDMToken, int SubeKodu);
        NetRS yeniNetRS(Sirket Sirket);
        RestServiceManager yeniRestServiceManager(Sirket Sirket);
        void FreeDorlevelLibrary();
    }

    [ComImport, Guid("3B9F1C52-6A0E-4C4B-9E2D-7D61A8C0B001"), CoClass(typeof(KernelClass))]
    public interface Kernel : IKernel
    {
    }

    public interface ISirket
    {
        bool OzelParametreVarmi(string Modul, string Parametre);
        bool HakKontrol(int ModulNo, int ProgramNo, TNXHakTipi HakTipi);
        void LogOff();
    }

    public interface Sirket : ISirket
    {
    }

    public interface NetRS
    {
        bool TransactSupport { get; set; }
        void DorlevelTransaction(TTransactionTipi TransactionTipi);
        void Ac(string SQL);
        bool EOF { get; }
        int FieldCount { get; }
        NetRSField Fields(int Index);
        NetRSField FieldByName(string FieldName);
        void IlkK();
        void SonrakiK();
    }

    public interface NetRSField
    {
        string FieldName { get; }
        string AsString { get; }
        int AsInteger { get; }
        double AsFloat { get; }
        DateTime AsDateTime { get; }
        object AsVariant { get; }
    }

    public interface RestServiceManager
    {
        string NetSessionInfo { get; }
        void StartService();
        void KillService();
        string GetServiceAddress();
    }

    public class KernelClass : Kernel
    {
        public TIntDorlevelAppEnv DorlevelAppEnv { get; set; }
        public string HashCode { get; set; }

        public Sirket yeniSirket(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string NetKul, string NetSifre, int SubeKodu)
        {
            throw new COMException("NetOpenX50: Şirket açılamadı.");
        }

        public Sirket yeniSirketWithToken(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string NetKul, string NetSifre, string Token, int SubeKodu, bool SSO)
        {
            throw new COMException("NetOpenX50: Şirket açılamadı.");
        }

        public Sirket YeniSirketWithIDMToken(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string IDMToken, int SubeKodu)
        {
            throw new COMException("NetOpenX50: Şirket açılamadı.");
        }

        public NetRS yeniNetRS(Sirket Sirket)
        {
            throw new COMException("NetOpenX50: Şirket açılmadı.");
        }

        public RestServiceManager yeniRestServiceManager(Sirket Sirket)
        {
            throw new COMException("NetOpenX50: Şirket açılmadı.");
        }

        public void FreeDorlevelLibrary()
        {
        }
    }
}

namespace DorlevelVCL_3_0
{
    public enum TIntDorlevelAppEnv
    {
        naeSTD = 0
    }
}
