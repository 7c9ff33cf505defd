// Stand-in for the tax office's (GİB) e-invoice web service (a remote server): the message types of its sendDocument operation
// that the integrator code passes around.
namespace EFatura.EFaturaWebService
{
    public class base64Binary
    {
        public byte[] Value { get; set; }

        public string contentType { get; set; }
    }

    public class documentType
    {
        public base64Binary binaryData { get; set; }

        public string fileName { get; set; }

        public string hash { get; set; }
    }

    public class documentReturnType
    {
        public string msg { get; set; }
    }
}
