/*
 * Declares the REST contract: three POST endpoints that each take one JSON command object and run
 * it against SQL Server. They return the result as a serialized DataSet, an XML string or a JSON
 * string.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;

namespace WcfRestSql
{
    [ServiceContract]
    public interface IWcfRestSql
    {
        /// <summary>
        /// Bare body style means the JSON request body is the command object itself, with no
        /// wrapper element naming the parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/RunSqlDS", Method = "POST", RequestFormat = WebMessageFormat.Json,ResponseFormat = WebMessageFormat.Xml, BodyStyle = WebMessageBodyStyle.Bare)]
        DataSet runSqlDS(wcf_rest_sqlcommand cmd);  // array of object passed as parmater values

        [OperationContract]
        [WebInvoke(UriTemplate = "/RunSqlXml", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Xml, BodyStyle = WebMessageBodyStyle.Bare)]
        string runSqlXml(wcf_rest_sqlcommand cmd);

        [OperationContract]
        [WebInvoke(UriTemplate = "/RunSqlJson", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        string runSqlJson(wcf_rest_sqlcommand cmd);
    }
}
