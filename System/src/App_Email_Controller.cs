/*
 * Sends queued email records over SMTP and keeps their state in the database. Instance returns one
 * lazily created controller. Its cached _emailConfig is read from the EMAIL system parameter group
 * on the first SendAll, or is replaced by SetConfig. SendAll fetches up to Send_Amount CREATED
 * records, then up to Send_Amount WAITING ones, and passes each to Send. Send builds and sends the
 * message, then either deletes the row or stores the new status, time and error text through the
 * stored-procedure wrappers at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Web;
using System.Net;
using System.Threading;
using System.Net.Mail;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using WeifenLuo.WinFormsUI.Docking;
using HRM;

public class App_Email_Controller
{
	protected App_Email_Controller()
	{
	}

    /// <summary>
    /// Clearing the static field makes the next Instance call build a fresh controller with no
    /// cached config.
    /// </summary>
    protected void Dispose()
    {
        _instance = null;
    }

    #region Instance
    private static App_Email_Controller _instance;
            static readonly object _syncLock = new object();

    /// <summary>
    /// _instance is checked again inside the lock, so concurrent first calls still create only one
    /// controller while later calls skip the lock.
    /// </summary>
    public static App_Email_Controller Instance()
    {
        if (_instance == null)
        {
            lock (_syncLock)
            {
                if (_instance == null)
                {
                    _instance = new App_Email_Controller();
                }
            }
        }
        return _instance;
    }
    #endregion

    #region Send
    private App_Email_Config _emailConfig;

    /// <summary>
    /// Settings are read only once per controller; later changes reach it only through SetConfig,
    /// which replaces the cached object.
    /// </summary>
    private void InitConfig()
    {
        if (_emailConfig == null)
        {
            _emailConfig = GetConfig();
        }
    }

    /// <summary>
    /// With the default Send_Amount of 10, one call makes at most 20 attempts, each followed by a
    /// 5-second pause, so about 100 seconds of sleeping.
    /// </summary>
    public void SendAll()
    {
        try
        {
            InitConfig();

            List<App_Email_Info> lstInfo = null;
            lstInfo = List(App_Email_Info.CS_STATUS_CREATED, _emailConfig.Send_Amount);
            if (lstInfo != null)
            {
                foreach (App_Email_Info objInfo in lstInfo)
                {
                    Send(objInfo);
                    Thread.Sleep(TimeSpan.FromSeconds(5));
                }
            }
            // Records that failed in the first pass already carry WAITING by the time this query
            // runs, so they are eligible here.
            lstInfo = List(App_Email_Info.CS_STATUS_WAITING, _emailConfig.Send_Amount);
            if (lstInfo != null)
            {
                foreach (App_Email_Info objInfo in lstInfo)
                {
                    Send(objInfo);
                    Thread.Sleep(TimeSpan.FromSeconds(5));
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Expects _emailConfig to be set by InitConfig or SetConfig beforehand. Any exception inside
    /// the try, including a null Send_To or a malformed address, ends up in the catch rather than
    /// propagating.
    /// </summary>
    internal void Send(App_Email_Info objInfo)
    {
        try
        {
            MailMessage mail = new MailMessage();
            mail.From = new MailAddress(_emailConfig.From_Address, _emailConfig.Display_Name, Encoding.UTF8);
            
            // Commas and semicolons are both accepted as separators, and the normalised list is
            // written back to the record. Blank pieces from ';;' or a trailing separator are
            // skipped.
            objInfo.Send_To = objInfo.Send_To.Replace(",", ";");
            foreach (String emailTo in objInfo.Send_To.Split(';'))
            {
                if (emailTo.Trim().Length == 0) continue;
                mail.To.Add(MailAddress_Parse(emailTo.Trim()));
            }

            // CC is optional; null or empty adds no copies.
            if (!String.IsNullOrEmpty(objInfo.Send_CC))
            {
                objInfo.Send_CC = objInfo.Send_CC.Replace(",", ";");
                foreach (String emailCc in objInfo.Send_CC.Split(';'))
                {
                    if (emailCc.Trim().Length == 0) continue;
                    mail.CC.Add(MailAddress_Parse(emailCc.Trim()));
                }
            }

            mail.Subject = objInfo.Email_Subject;
            mail.Body = objInfo.Email_Body;
            // Bodies are always sent as HTML in UTF-8.
            mail.IsBodyHtml = true;
            mail.BodyEncoding = Encoding.UTF8;

            // A new client is built for every message from the cached settings, so a SetConfig
            // call takes effect on the next send.
            SmtpClient smtp = new SmtpClient();
            smtp.UseDefaultCredentials = false;
            smtp.Credentials = new NetworkCredential(_emailConfig.User_Name, _emailConfig.User_Password);
            smtp.Host = _emailConfig.Server_Name;
            smtp.Port = _emailConfig.SMTP_Port;
            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            smtp.EnableSsl = _emailConfig.Use_SSL;
            smtp.Send(mail);

            // Clears error text left by an earlier failed attempt.
            objInfo.Email_Desc = "";
            objInfo.Email_Status = App_Email_Info.CS_STATUS_SENT;
        }
        catch (Exception ex)
        {
            // The error text joins the outer and inner messages with ' | '. Every failure becomes
            // WAITING, so the record is listed again by later SendAll runs.
            objInfo.Email_Desc = ex.Message;
            if (ex.InnerException != null)
            {
                objInfo.Email_Desc += " | " + ex.InnerException.Message;
            }
            objInfo.Email_Status = App_Email_Info.CS_STATUS_WAITING;
        }

        // Only a success with Delete_Sent on removes the row. In every other case Send_Date is
        // stamped, so it records the latest attempt, not just a success.
        if (_emailConfig.Delete_Sent && objInfo.Email_Status == App_Email_Info.CS_STATUS_SENT)
        {
            Delete(objInfo.Email_ID);
        }
        else
        {
            objInfo.Send_Date = DateTime.Now;
            UpdateStatus(objInfo);
        }
    }

    private MailAddress MailAddress_Parse(string sAddress)
    {
        if (sAddress.Contains("<"))
        {
            string email = null;
            string name = null;
            name = sAddress.Substring(0, sAddress.IndexOf("<")).Trim();
            email = sAddress.Substring(sAddress.IndexOf("<") + 1);
            email = email.Substring(0, email.Length - 1);
            return new MailAddress(email, name);
        }
        else
        {
            return new MailAddress(sAddress); 
        }
    }

    /// <summary>
    /// Numeric and boolean values are stored as strings. objConfig itself becomes the cached
    /// config, and its password is decrypted back afterwards, so the caller's object ends up
    /// holding the plain password.
    /// </summary>
    public void SetConfig(App_Email_Config objConfig)
    {
        // The password is taken as plain text and encrypted before saving. The
        // key joins User_Name and Server_Name, so both must be set first.
        objConfig.User_Password = Globals.String_Encrypt(objConfig.User_Password, EncryptKey(objConfig));
        SystemController.Instance().SysParam_Update("EMAIL_SERVER_NAME", objConfig.Server_Name);
        SystemController.Instance().SysParam_Update("EMAIL_SMTP_PORT", Globals.Object_GetValue<String>(objConfig.SMTP_Port));
        SystemController.Instance().SysParam_Update("EMAIL_POP_PORT", Globals.Object_GetValue<String>(objConfig.POP_Port));
        SystemController.Instance().SysParam_Update("EMAIL_USER_NAME", objConfig.User_Name);
        SystemController.Instance().SysParam_Update("EMAIL_USER_PASSWORD", objConfig.User_Password);
        SystemController.Instance().SysParam_Update("EMAIL_USE_SSL", Globals.Object_GetValue<String>(objConfig.Use_SSL));
        SystemController.Instance().SysParam_Update("EMAIL_DELETE_SENT", Globals.Object_GetValue<String>(objConfig.Delete_Sent));
        SystemController.Instance().SysParam_Update("EMAIL_DISPLAY_NAME", objConfig.Display_Name);
        SystemController.Instance().SysParam_Update("EMAIL_SEND_AMOUNT", Globals.Object_GetValue<String>(objConfig.Send_Amount));
        _emailConfig = objConfig;
        _emailConfig.User_Password = Globals.String_Decrypt(_emailConfig.User_Password, EncryptKey(_emailConfig));
    }

    /// <summary>
    /// User 'info' on 'smtp.example.com' gives key 'infosmtp.example.com'. Changing either name
    /// changes the key, so a stored password decrypts only with the same pair.
    /// </summary>
    private String EncryptKey(App_Email_Config objConfig)
    {
        return objConfig.User_Name + objConfig.Server_Name;
    }

    public App_Email_Config GetConfig()
    {
        App_Email_Config objConfig = new App_Email_Config();
        DataRowEx rEx = SystemController.Instance().SysParam_SelectGroup("EMAIL");
        objConfig.Server_Name = Globals.Object_GetValue<String>(rEx["EMAIL_SERVER_NAME"]);
        objConfig.SMTP_Port = Globals.Object_GetValue<Int16>(rEx["EMAIL_SMTP_PORT"]);
        objConfig.POP_Port = Globals.Object_GetValue<Int16>(rEx["EMAIL_POP_PORT"]);
        objConfig.User_Name = Globals.Object_GetValue<String>(rEx["EMAIL_USER_NAME"]);
        objConfig.User_Password = Globals.Object_GetValue<String>(rEx["EMAIL_USER_PASSWORD"]);
        objConfig.Use_SSL = Globals.Object_GetValue<Boolean>(rEx["EMAIL_USE_SSL"]);
        objConfig.Delete_Sent = Globals.Object_GetValue<bool>(rEx["EMAIL_DELETE_SENT"]);
        objConfig.Send_Amount = Globals.Object_GetValue<Int16>(rEx["EMAIL_SEND_AMOUNT"]);
        objConfig.Display_Name = Globals.Object_GetValue<String>(rEx["EMAIL_DISPLAY_NAME"]);
        // Base64 text is treated as already encrypted and is decrypted. Any other value is taken
        // as a plain password, returned unchanged and stored back encrypted, so the next read
        // finds Base64.
        if (Globals.String_IsBase64(objConfig.User_Password))
        {
            objConfig.User_Password = Globals.String_Decrypt(objConfig.User_Password, EncryptKey(objConfig));
        }
        else
        {
            SystemController.Instance().SysParam_Update("EMAIL_USER_PASSWORD", Globals.String_Encrypt(objConfig.User_Password, EncryptKey(objConfig)));
        }
        return objConfig;
    }
    #endregion

    #region Database
    public DataTable Browse(String sStatus, int iPageSize, int iPageIndex, ref int iTotal)
    {
        // iTotal is passed by reference to Globals.DataPager to receive the total count for
        // paging.
        DataSet dsTmp = DataConnect.ExecuteDataset(DataConnect.WorkingConnect, "App_Email_Browse", new object[] { sStatus, iPageSize, iPageIndex });
        return Globals.DataPager(dsTmp, ref iTotal);
    }

    public void Insert(App_Email_Info objInfo)
    {
        // The scalar returned by the insert becomes Email_ID, which UpdateStatus and Delete later
        // use to target the row.
        objInfo.Email_ID = Globals.Object_GetValue<int>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Email_Insert",
            Globals.DB_GetNull(objInfo.Send_To),
            Globals.DB_GetNull(objInfo.Send_CC),
            Globals.DB_GetNull(objInfo.Email_Subject),
            Globals.DB_GetNull(objInfo.Email_Body),
            Globals.DB_GetNull(objInfo.Create_Date),
            Globals.DB_GetNull(objInfo.Create_By),
            Globals.DB_GetNull(objInfo.Email_Desc),
            Globals.DB_GetNull(objInfo.Email_Status)));
    }

    public void UpdateStatus(App_Email_Info objInfo)
    {
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Email_UpdateStatus",
            objInfo.Email_ID,
            Globals.DB_GetNull(objInfo.Send_Date),
            Globals.DB_GetNull(objInfo.Email_Desc),
            Globals.DB_GetNull(objInfo.Email_Status));
    }

    public void Delete(int iEmail_ID)
    {
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Email_Delete", iEmail_ID);
    }

    public DataRowEx SelectRow(int iEmail_ID)
    {
        return DataConnect.ExecuteRow(DataConnect.WorkingConnect, "App_Email_SelectByID", iEmail_ID);
    }

    public App_Email_Info SelectByID(int iEmail_ID)
    {
        return null;
    }

    public List<App_Email_Info> List(String sStatus, short iCount)
    {
        // SendAll passes Send_Amount as iCount to cap each batch.
        return Globals.DataTable_FillList<App_Email_Info>(DataConnect.ExecuteTable(DataConnect.WorkingConnect, "App_Email_List", sStatus, iCount));
    }
    #endregion
}
