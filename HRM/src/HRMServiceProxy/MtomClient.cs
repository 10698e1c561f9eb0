using System.ServiceModel;
using System.ServiceModel.Channels;

namespace HRM.HRMServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class MtomClient : ClientBase<IMtom>, IMtom
    {
        public MtomClient()
        {
        }
        public MtomClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public MtomClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public MtomClient(string endpointConfigurationName,
                EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public MtomClient(Binding binding,
                EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IMtom Members

        public int GetLastestVersion()
        {
            return Channel.GetLastestVersion();
        }

        public long GetMaxRequestLength()
        {
            return Channel.GetMaxRequestLength();
        }

        public byte[] DownloadChunk(string FileName, long Offset, int BufferSize)
        {
            return Channel.DownloadChunk(FileName, Offset, BufferSize);
        }

        public long GetFileSize(string FileName)
        {
            return Channel.GetFileSize(FileName);
        }

        public long GetFileTemplateSize(string FileName)
        {
            return Channel.GetFileTemplateSize(FileName);
        }
        public string[] GetFilesList()
        {
            return Channel.GetFilesList();
        }

        public string[] GetFilesTemplateList()
        {
            return Channel.GetFilesTemplateList();
        }

        public string CheckFileHash(string FileName)
        {
            return Channel.CheckFileHash(FileName);
        }

        public void AppendChunk(string FileName, byte[] buffer, long Offset)
        {
            Channel.AppendChunk(FileName, buffer, Offset);
        }

        #endregion
    }
}
