/*
 * Request body bound from JSON for every endpoint; its string fields select the command, how it
 * runs and how parameters are supplied.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;

namespace WcfRestSql
{
    // --------------------------------------------------------------------------------
    [DataContract(Namespace = "")]
    public class wcf_rest_sqlcommand
    {
        [DataMember]
        public string command { get; set; }

        [DataMember]
        public string commandtype { get; set; }

        [DataMember]
        public string connect { get; set; }

        /// <summary>
        /// Pipe-separated names, paired by position with paramvalues; when this is non-empty, named
        /// binding is used and paramlist is ignored.
        /// </summary>
        [DataMember]
        public string paramnames { get; set; }

        [DataMember]
        public string paramvalues { get; set; }

        [DataMember]
        public object[] paramlist { get; set; }

        [DataMember]
        public string executetype { get; set; }

        /// <summary>
        /// Splits paramlist into equal batches for the positional offset; it is a divisor there, so
        /// it must not be zero.
        /// </summary>
        [DataMember]
        public int numberbatch { get; set; }

        [DataMember]
        public bool jsonformat { get; set; }

        public wcf_rest_sqlcommand()
        {
            command = "";
            commandtype = "";
            paramvalues = "";
            paramnames = "";
            paramlist = null;
            connect = "";
            executetype = "";
            numberbatch = 1;
            jsonformat = true;
        }
    }
}
