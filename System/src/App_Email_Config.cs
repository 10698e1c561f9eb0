/*
 * Holds the mail account settings that the email controller loads from and saves to the EMAIL
 * system parameters. Most properties simply store values. Two getters derive a value: From_Address
 * builds the sender address from the user and server names, and Send_Amount falls back to a
 * default batch size.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using WeifenLuo.WinFormsUI.Docking;

public class App_Email_Config : Standard_Info
{
    private String _Server_Name;
    /// <summary>
    /// Backs SMTP_Port despite its name.
    /// </summary>
    private Int16 _Server_Port;
    private Int16 _Pop_Port;
    private String _User_Name;
    private String _User_Password;
    private Boolean _Use_SSL;
    private bool _Delete_Sent;
    private String _Display_Name;
    private Int16 _Send_Amount;

    #region Property
    public String Server_Name
    {
        get { return _Server_Name; }
        set
        {
            _Server_Name = value;
        }
    }

    public Int16 SMTP_Port
    {
        get { return _Server_Port; }
        set
        {
            _Server_Port = value;
        }
    }

    public Int16 POP_Port
    {
        get { return _Pop_Port; }
        set
        {
            _Pop_Port = value;
        }
    }

    public String User_Name
    {
        get { return _User_Name; }
        set
        {
            _User_Name = value;
        }
    }

    public String User_Password
    {
        get { return _User_Password; }
        set
        {
            _User_Password = value;
        }
    }

    public Boolean Use_SSL
    {
        get { return _Use_SSL; }
        set
        {
            _Use_SSL = value;
        }
    }

    public bool Delete_Sent
    {
        get { return _Delete_Sent; }
        set { _Delete_Sent = value; }
    }

    public String From_Address
    {
        get
        {
            if (_User_Name.Contains("@"))
            {
                return _User_Name;
            }
            else
            {
                if (_Server_Name.StartsWith("smtp."))
                {
                    return _User_Name + "@" + _Server_Name.Substring("smtp.".Length);
                }
                else if (_Server_Name.StartsWith("mail."))
                {
                    return _User_Name + "@" + _Server_Name.Substring("mail.".Length);
                }
                else
                {
                    return _User_Name + "@" + _Server_Name;
                }
            }
        }
    }
   
    public String Display_Name 
    {
        get { return _Display_Name; }
        set { _Display_Name = value; }
    }

    public Int16 Send_Amount
    {
        get
        {
            // A zero or negative stored amount is replaced by 10 and written back to the field, so
            // an unset EMAIL_SEND_AMOUNT still gives batches of 10.
            if (_Send_Amount <= 0)
            {
                _Send_Amount = 10;
            }
            return _Send_Amount;
        }
        set { _Send_Amount = value; }
    }
    #endregion

    public App_Email_Config()
    {
    }
}
