/*
 * Generates data-access controller source text from two pasted code samples. On a button press,
 * the interface text is reduced to its first class block with [DataMember] attributes removed. The
 * definition text is cut into method bodies keyed by signature. Each body is scanned for a stored
 * procedure name and parameter values, and a controller class with singleton Instance accessors is
 * written whose methods call DataConnect with those values. If no signature is found, the
 * definition text passes through unchanged. The shared fields dicHam, sb and regex are overwritten
 * on every press.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace HRM.HeThong
{
    public partial class frmDALConvert : Form
    {
        public frmDALConvert()
        {
            InitializeComponent();
        }

        #region "Define"
        /// <summary>
        /// Matches a method signature up to its opening brace. Group 0 is the whole signature,
        /// which becomes the dictionary key and the first line of each generated method. "protect"
        /// also matches the start of "protected".
        /// </summary>
        string regTenHam = @"(public|private|protect).*\s+([_a-zA-Z0-9]*)\s*\([^()]*\)\s*{";
        /// <summary>
        /// Matches from SqlCommand(" to the end of that same line.
        /// </summary>
        string regProcedure = @"SqlCommand[(]\"".+";
        string regThamSo = @"@.+[)]";
        /// <summary>
        /// The final closing brace must be followed by a whitespace character for the match to
        /// succeed.
        /// </summary>
        string regInfoClas = @"(public|partial|private|seadlead).+class.*\s+{(.*\s+)+}\s";
        /// <summary>
        /// Matches the first class declaration line; the part after ':' supplies the generated
        /// class name.
        /// </summary>
        string regTenClass = @"(public|partial|private|seadlead).+class\s.+";

        /// <summary>
        /// Maps each method signature to the source text running from that signature to the next
        /// one.
        /// </summary>
        Dictionary<string, string> dicHam = new Dictionary<string, string>();
        StringBuilder sb = new StringBuilder();

        Regex regex;
        #endregion

        private void btnConvert_Click(object sender, EventArgs e)
        {
            String sSourceI = txtSourceI.Text;
            String sSourceD = txtSourceD.Text;            

            String sBodyInterface = PhanTich_Interface(sSourceI);
            String sBodyDinhNghiaHam = PhanTich_DinhNghiaHam(sSourceD);

            // The interface result comes first, separated from the generated controller by a
            // single space.
            txtChuyenDoi.Text = sBodyInterface + " " + sBodyDinhNghiaHam;
        }

        /// <summary>
        /// Phan tich dinh nghia ham va chuyen ve.
        /// </summary>
        String PhanTich_DinhNghiaHam(String sSource)
        {
            // Returned as is when no method signature is found.
            String kq = sSource;
            dicHam.Clear();
            regex = new Regex(regTenClass);
            Match match = regex.Match(sSource);
            String tenClass = "";
            if (match.Success)
            {
                // Takes the text after ':' and drops its first character, so "public class
                // CustomerDAL : ICustomerDAL" gives "CustomerDAL". The declaration must contain a
                // ':'.
                tenClass = match.Value.Split(':')[1].Trim().Substring(1);
            }

            regex = new Regex(regTenHam);
            MatchCollection cMatches = regex.Matches(sSource);
            Match mNextMatch = null;

            foreach (Match mCurMatch in cMatches)
            {
                String sHam_CurMatch = mCurMatch.Groups[0].Value;
                String sHam_NextMatch = "";

                // NextMatch continues scanning from the end of the current match, so it yields the
                // following signature or an unsuccessful match.
                mNextMatch = mCurMatch.NextMatch();
                if (mNextMatch.Success)
                {
                    sHam_NextMatch = mNextMatch.Groups[0].Value;
                    // IndexOf finds the first occurrence, so a method's body is the text from its
                    // signature up to the next signature. The last method has no next match and
                    // takes the rest of the source.
                    int iIndex_NextMatch = sSource.IndexOf(sHam_NextMatch);
                    int iIndex_CurMatch = sSource.IndexOf(sHam_CurMatch);
                    sHam_NextMatch = sSource.Substring(iIndex_CurMatch, iIndex_NextMatch - iIndex_CurMatch);
                }
                else
                {
                    sHam_NextMatch = sSource.Substring(sSource.IndexOf(sHam_CurMatch));
                }

                sb.Append(sHam_NextMatch);
                // The first body wins for a repeated signature. dicHam is cleared at the start of
                // each press.
                if (!dicHam.Keys.Contains(sHam_CurMatch))
                {
                    dicHam.Add(sHam_CurMatch, sHam_NextMatch);
                }
            }

            if (dicHam.Count > 0)
            {
                kq = PhanTich_Ham(tenClass);
            }

            return kq;
        }
        String PhanTich_Interface(String sSourceI)
        {
            String kq = sSourceI;
            // The marker is added before matching. If the class pattern fails, the marker stays at
            // the end of the returned text.
            kq += "THEM_DE_LOC_REG";
            regex = new Regex(regInfoClas);
            Match match = regex.Match(kq);
            if (match.Success)
            {
                // On a match, only the class block is kept, so the marker after it is dropped.
                kq = match.Value.Replace("[DataMember]", "");
            }
            return kq;
        }

        /// <summary>
        /// Phan Tich Ham va chuyen doi Data.
        /// </summary>
        String PhanTich_Ham(String sTenClass)
        {
            // A fresh builder replaces the one filled with bodies in PhanTich_DinhNghiaHam. The
            // generated class is built here and returned.
            sb = new StringBuilder();

            // Declared outside the loop, so a body without a SqlCommand match reuses the previous
            // method's procedure name, or an empty name for the first method.
            String sTenProcedure = "";
            List<String> lstThamSo = null;

            sb.AppendLine("public class " + sTenClass + "_Controller : Standard_Controller");
            sb.AppendLine("{");
            sb.AppendLine("    #region \"Contructor\"");
            sb.AppendLine("    private static " + sTenClass + "_Controller _instance;");
            sb.AppendLine("    protected " + sTenClass + "_Controller() { }");
            sb.AppendLine("    protected void Dispose()");
            sb.AppendLine("    {");
            sb.AppendLine("        _instance = null;");
            sb.AppendLine("    }");
            sb.AppendLine("    private static object _syncLock = new object();");
            sb.AppendLine("    public static " + sTenClass + "_Controller Instance()");
            sb.AppendLine("    {");
            sb.AppendLine("        if (_instance == null)");
            sb.AppendLine("        {");
            sb.AppendLine("            lock (_syncLock)");
            sb.AppendLine("            {");
            sb.AppendLine("                if (_instance == null)");
            sb.AppendLine("                    _instance = new " + sTenClass + "_Controller();");
            sb.AppendLine("            }");
            sb.AppendLine("         }");
            sb.AppendLine("         return _instance;");
            sb.AppendLine("    }");

            sb.AppendLine("    public static " + sTenClass + "_Controller Instance(String transName)");
            sb.AppendLine("   {");
            sb.AppendLine("        if (!String.IsNullOrEmpty(transName))");
            sb.AppendLine("        {");
            sb.AppendLine("            " + sTenClass + "_Controller _instanceTrans = new " + sTenClass + "_Controller();");
            sb.AppendLine("            _instanceTrans.Trans_Name = transName;");
            sb.AppendLine("            return _instanceTrans;");
            sb.AppendLine("        }");
            sb.AppendLine("         else");
            sb.AppendLine("            return Instance();");
            sb.AppendLine("    }");
            sb.AppendLine("    #endregion");
            sb.AppendLine("");
            // Every generated call passes this constant to Procedure_Name.
            sb.AppendLine("    public const String cs_Table_Name = \"\";");
            sb.AppendLine("");
            foreach (String sHam in dicHam.Keys)
            {
                String tenHam = sHam;
                String noiDungHam = dicHam[sHam];

                lstThamSo = new List<String>();

                regex = new Regex(regProcedure);
                Match match = regex.Match(noiDungHam);
                if (match.Success)
                {
                    // Example: SqlCommand("sp_GetAll", conn); splits to SqlCommand("sp_GetAll",
                    // and the removals leave sp_GetAll.
                    sTenProcedure = match.Value.Split(',')[0].Replace("\"", "").Replace("(", "").Replace(")", "").Replace("SqlCommand", "");
                }

                regex = new Regex(regThamSo);
                MatchCollection cThamSo = regex.Matches(noiDungHam);
                foreach (Match mThamSo in cThamSo)
                {
                    // Example: @ID", id) splits on ',' into " id)", which becomes " id" with its
                    // leading space kept. The match must contain a comma.
                    String tenThamSo = mThamSo.Value.Split(',')[1].Replace(";", "").Replace(")", "");
                    lstThamSo.Add(tenThamSo);
                }
                sb.AppendLine(XuLy_GhepHam(tenHam, sTenProcedure, lstThamSo));
                                
            }
            
            sb.AppendLine("}");
            return sb.ToString();
        }

        String XuLy_GhepHam(String sTenHam, String sTenProcedure, List<String> lstThamSo)
        {
            StringBuilder sbHam = new StringBuilder();
            sbHam.Append(sTenHam);

            bool bXuLy_Cast = false;
            // The word before the method name is the return type, e.g. "public DataSet GetAll()"
            // and "public static DataSet GetAll()" give "DataSet".
            String[] tuTruocNgoac = sTenHam.Substring(0, sTenHam.IndexOf('(')).Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            // The signature pattern ensures at least a modifier and the name, so two words are
            // always present.
            String resultKieu = tuTruocNgoac[tuTruocNgoac.Length - 2];
            sbHam.AppendLine("");
            // Branches are tested in order and the first substring hit wins, so a type containing
            // both "DataSet" and "Info" gets the DataSet call.
            if (resultKieu.ToUpper().Contains("DataSet".ToUpper()))
            {
                sbHam.Append("return DataConnect.ExecuteDataSet(DataConnect.WorkingConnect, Procedure_Name(cs_Table_Name, \"" + sTenProcedure + "\")");
            }
            else if (resultKieu.ToUpper().Contains("DataTable".ToUpper()))
            {
                sbHam.Append("return DataConnect.ExecuteDataTable(DataConnect.WorkingConnect, Procedure_Name(cs_Table_Name, \"" + sTenProcedure + "\")");
            }
            else if (resultKieu.ToUpper().Contains("Info".ToUpper()))
            {
                String tenClass = resultKieu;
                bXuLy_Cast = true;
                // Two calls wrap Procedure_Name here, so bXuLy_Cast adds the extra ')' needed
                // below.
                sbHam.Append("return CBO.FillObject<" + tenClass + ">(DataConnect.ExecuteRow(DataConnect.WorkingConnect, Procedure_Name(cs_Table_Name, \"" + sTenProcedure + "\")");
            }
            else if (resultKieu.ToUpper().Contains("void".ToUpper()))
            {
                sbHam.Append("DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, Procedure_Name(cs_Table_Name, \"" + sTenProcedure + "\")");
            }
            else if ("object/int/bool/boolean/string/DateTime/Int64/Int32/Decimal/Float".ToUpper().Contains(resultKieu.Trim().ToUpper()))
            {
                bXuLy_Cast = true;
                sbHam.Append("return Globals.Object_GetValue<" + resultKieu.Trim() + ">(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, Procedure_Name(cs_Table_Name, \"" + sTenProcedure + "\")");
            }

            foreach (String tenThamSo in lstThamSo)
            {
                // Parameters become extra arguments after the procedure name, each preceded by a
                // comma.
                sbHam.Append("," + tenThamSo);
            }

            if (bXuLy_Cast)
            {
                // Closes the outer wrapper, e.g.
                // FillObject<XInfo>(DataConnect.ExecuteRow(DataConnect.WorkingConnect,
                // Procedure_Name(cs_Table_Name, "sp"), id));
                sbHam.Append(")");
            }

            sbHam.Append(");");
            // Closes the method body opened by the '{' at the end of the signature.
            sbHam.AppendLine("}"); ;
            sbHam.AppendLine("");
            return sbHam.ToString();

        }
    }
}
