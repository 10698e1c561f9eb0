/*
 * Describes one queued email and its delivery state. Both constructors start a record as CREATED,
 * stamped with the current time and creator SYSTEM. The four-argument constructor also fills
 * recipients, subject and body. The controller inserts the record, then moves it to SENT or
 * WAITING after each send attempt.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using WeifenLuo.WinFormsUI.Docking;

public class App_Email_Info : Standard_Info
{
    /// <summary>
    /// SendAll lists CREATED and then WAITING records; Send sets SENT on success and WAITING on any
    /// failure.
    /// </summary>
    public const String CS_STATUS_CREATED = "CREATED";
    public const String CS_STATUS_WAITING = "WAITING";
    public const String CS_STATUS_SENT = "SENT";
    public const String CS_STATUS_FAILED = "FAILED";

    private int _Email_ID;
    private String _Send_To;
    private String _Send_CC;
    private String _Email_Subject;
    private String _Email_Body;
    private DateTime _Create_Date;
    private String _Create_By;
    private DateTime _Send_Date;
    /// <summary>
    /// Backs Email_Desc: the error text from the last failed send, or empty after a success.
    /// </summary>
    private String _Send_Err;
    private String _Email_Status;

	public App_Email_Info()
    {
        _Email_Status = CS_STATUS_CREATED;
        _Create_Date = DateTime.Now;
        _Create_By = "SYSTEM";
	}

    /// <summary>
    /// _to and _cc may each hold several addresses separated by commas or semicolons; _cc may be
    /// null or empty.
    /// </summary>
    public App_Email_Info(String _to, String _cc, String _subject, String _body)
    {
        _Send_To = _to;
        _Send_CC = _cc;
        _Email_Subject = _subject;
        _Email_Body = _body;

        _Email_Status = CS_STATUS_CREATED;
        _Create_Date = DateTime.Now;
        _Create_By = "SYSTEM";
    }

    #region Property
    public int Email_ID
	{
		get { return _Email_ID; }
		set { _Email_ID = value; }
	}

    public string Send_To
    {
        get { return _Send_To; }
        set { _Send_To = value; }
    }
    
    public string Send_CC
    {
        get { return _Send_CC; }
        set { _Send_CC = value; }
    }
    
    public string Email_Subject
    {
        get { return _Email_Subject; }
        set { _Email_Subject = value; }
    }
    
    public string Email_Body
    {
        get { return _Email_Body; }
        set { _Email_Body = value; }
    }

    public DateTime Create_Date
    {
        get { return _Create_Date; }
        set { _Create_Date = value; }
    }

    public String Create_By
    {
        get { return _Create_By; }
        set { _Create_By = value; }
    }

    /// <summary>
    /// Keeps its default value until Send stamps an attempt that is not deleted.
    /// </summary>
    public DateTime Send_Date
    {
        get { return _Send_Date; }
        set { _Send_Date = value; }
    }

    public String Email_Desc
    {
        get { return _Send_Err; }
        set { _Send_Err = value; }
    }
    
    public String Email_Status{
        get { return _Email_Status; }
        set { _Email_Status = value; }
    }
    #endregion
}
