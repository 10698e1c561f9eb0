/*
 * Static helpers shared across the program: they read and write appSettings (optionally
 * encrypted), format and parse numbers and dates, build SQL search fragments, encrypt, compress
 * and hash data, and move values between DataRows, DataReaders and objects through reflection.
 * Object_SetValueEx is the central converter; Object_SetValue, the generic wrappers, the
 * DateTime-returning SQL and Oracle date helpers and the bool path of DataRow_FillObject all route
 * through it. It matches type names against the cs_Type_* alias arrays and parses dates with the
 * CS_* formats. The CS_* fields are mutable shared state that is read on every call, so changing
 * one changes formatting and parsing everywhere, while Application_SetCultureInfo copies some of
 * them into a thread's culture only once. DataRow_FillObject(DataRow, object) keeps a static cache
 * of column positions keyed by type name and column list.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Configuration;
using System.Web;
using System.Web.Configuration;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;


public static class Globals
{
	public const string vbCr = "\r";
	public const string vbLf = "\n";
	public const string vbCrLf = "\r\n";
	public const string vbTab = "\t";
	public static string CS_MONEY_FORMAT = "#,##0";
	public static string CS_DISPLAY_RATE_FORMAT = "#0.0#";
	public static string CS_DISPLAY_MONTHYEAR_FORMAT = "MM/yyyy";
	public static string CS_DISPLAY_DATE_FORMAT = "dd/MM/yyyy";
	public static string CS_DISPLAY_TIME_FORMAT = "HH:mm";
	/// <summary>
	/// The MMM part prints upper-case month abbreviations once Application_SetCultureInfo has run,
	/// and Date_TryParseEx accepts text in this pattern.
	/// </summary>
	public static string CS_DISPLAY_DATETIME_FORMAT = "dd-MMM-yyyy HH:mm";
	public static string CS_DISPLAY_TIMEDATE_FORMAT = "HH:mm dd-MMM-yyyy";
	public static string CS_DISPLAY_NUMBER_FORMAT = "#,##0";
	public static string CS_DISPLAY_NUMBER_WITHOUT_FORMAT = "0";

	public static string CS_EDIT_MONTHYEAR_FORMAT = "MM/yyyy";
	public static string CS_EDIT_DATE_FORMAT = "dd/MM/yyyy";
	public static string CS_EDIT_DATETIME_FORMAT = "dd/MM/yyyy HH:mm";
	public static string CS_EDIT_TIME_FORMAT = "HH:mm";

	/// <summary>
	/// Num2Text cuts the number at this symbol, and Application_SetCultureInfo installs it as the
	/// thread's decimal separator.
	/// </summary>
	public static string CS_DECIMAL_SYMBOL = ".";

	/// <summary>
	/// Object_SetValueEx and Num2Text remove this symbol before parsing, so "1,234" is read as
	/// 1234.
	/// </summary>
	public static string CS_DIGIT_GROUP_SYMBOL = ",";

	/// <summary>
	/// The four encrypt and decrypt methods all share this initialization vector, and its length of
	/// 16 bytes also fixes the key length and the 128-bit KeySize.
	/// </summary>
	private static byte[] IV = new byte[] {0xab, 0xcd, 0xef, 0x12, 0x34, 0x56, 0x78, 0x90, 0x13, 0x24, 0x57, 0x68, 0x9a, 0xbd, 0xce, 0xdf};

	/// <summary>
	/// These are upper-case aliases matched against the upper-cased output and input type names in
	/// Object_SetValueEx. Each array holds both CLR names (INT32) and SQL names (INT, BIGINT), so
	/// either spelling selects the same conversion branch.
	/// </summary>
	internal static readonly string[] cs_Type_DateTime = new string[] { "DATETIME", "DATE" };
	internal static readonly string[] cs_Type_Short = new string[] { "SHORT", "INT16", "SMALLINT" };
	internal static readonly string[] cs_Type_Integer = new string[] { "INTEGER", "INT32", "INT" };
	internal static readonly string[] cs_Type_Long = new string[] { "LONG", "INT64", "BIGINT" };
	internal static readonly string[] cs_Type_Byte = new string[] { "BYTE", "TINYINT" };
	internal static readonly string[] cs_Type_Double = new string[] { "DOUBLE", "FLOAT" };
	internal static readonly string[] cs_Type_Single = new string[] { "SINGLE" };
	internal static readonly string[] cs_Type_Decimal = new string[] { "DECIMAL", "NUMERIC", "MONEY", "NUMBER" };
	internal static readonly string[] cs_Type_Boolean = new string[] { "BOOLEAN", "BIT" };
	internal static readonly string[] cs_Type_String = new string[] { "STRING", "TEXT", "NTEXT" };

	/// <summary>
	/// This reads the raw setting and decrypts it with the same key derivation that the encoding
	/// Application_SetConfig uses. A value written with bEncode true must therefore be read with
	/// bEncode true, and a failed decryption returns null.
	/// </summary>
	public static string Application_GetConfig(string sSectionKey, bool bEncode)
	{
		string functionReturnValue = Application_GetConfig(sSectionKey);
		if (bEncode)
		{
			// GetType is called on the Assembly instance itself, so the GUID belongs to the
			// runtime type of the Assembly object, not to any type inside the calling assembly.
			System.Reflection.Assembly mFunction = System.Reflection.Assembly.GetCallingAssembly();
			string sGUID = mFunction.GetType().GUID.ToString();
			functionReturnValue = String_Decrypt(functionReturnValue, Application_GetID(sGUID));
		}
		return functionReturnValue;
	}
	/// <summary>
	/// A missing key yields "". The LINQ Contains over AllKeys compares case-sensitively, so a key
	/// that differs only in case is treated as missing.
	/// </summary>
	public static string Application_GetConfig(string sSectionKey)
	{
		string functionReturnValue = "";

		if (ConfigurationManager.AppSettings.AllKeys.Contains(sSectionKey))
		{
			functionReturnValue = ConfigurationManager.AppSettings[sSectionKey].ToString();
		}

		return functionReturnValue;
	}

	/// <summary>
	/// The value is encrypted first and then stored through the two-argument overload, so the file
	/// holds Base64 ciphertext.
	/// </summary>
	public static void Application_SetConfig(string sSectionKey, string sValue, bool bEncode)
	{
		if (bEncode)
		{
			System.Reflection.Assembly mFunction = System.Reflection.Assembly.GetCallingAssembly();
			string sGUID = mFunction.GetType().GUID.ToString();
			sValue = String_Encrypt(sValue, Application_GetID(sGUID));
		}
		Application_SetConfig(sSectionKey, sValue);
	}

	public static void Application_SetConfig(string sSectionKey, string sValue)
	{
		Configuration objConfiguration;
		// AppDomainAppId is null outside ASP.NET, so desktop processes open the exe's config,
		// while web applications open the root web.config; saving web.config normally makes
		// ASP.NET restart the application.
		if (HttpRuntime.AppDomainAppId == null)
		{
			objConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
		}
		else
		{
			objConfiguration = WebConfigurationManager.OpenWebConfiguration("~");
		}
		// This updates an existing key or adds a new one, so the call never creates a duplicate
		// entry.
		if (Array.IndexOf(objConfiguration.AppSettings.Settings.AllKeys, sSectionKey) >= 0)
		{
			objConfiguration.AppSettings.Settings[sSectionKey].Value = sValue;
		}
		else
		{
			objConfiguration.AppSettings.Settings.Add(sSectionKey, sValue);
		}
		objConfiguration.Save();
		// RefreshSection makes the next ConfigurationManager.AppSettings read reload from disk
		// instead of returning the cached section.
		ConfigurationManager.RefreshSection("appSettings");
	}

	public static string Application_GetDesc()
	{
		Assembly objAssembly = Assembly.GetEntryAssembly();
		if (objAssembly.IsDefined(typeof(AssemblyDescriptionAttribute), true))
		{
			Attribute objAttribute = Attribute.GetCustomAttribute(objAssembly, typeof(AssemblyDescriptionAttribute));
			AssemblyDescriptionAttribute objDescription = (AssemblyDescriptionAttribute)objAttribute;
			return objDescription.Description;
		}
		return "";
	}

	/// <summary>
	/// When there is no entry assembly (for example under ASP.NET), this returns "" instead of
	/// failing.
	/// </summary>
	public static string Application_GetTitle()
	{
		Assembly objAssembly = Assembly.GetEntryAssembly();
		if (objAssembly != null && objAssembly.IsDefined(typeof(AssemblyTitleAttribute), true))
		{
			Attribute objAttribute = Attribute.GetCustomAttribute(objAssembly, typeof(AssemblyTitleAttribute));
			AssemblyTitleAttribute objTitle = (AssemblyTitleAttribute)objAttribute;
			return objTitle.Title;
		}
		return "";
	}

	public static string Application_GetVersion()
	{
		Assembly objAssembly = Assembly.GetEntryAssembly();
		// FileVersion comes from the Win32 version resource of the entry assembly's file, which
		// can differ from the assembly version.
		System.Diagnostics.FileVersionInfo fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(objAssembly.Location);
		return fileVersion.FileVersion;
	}

	public static string Application_GetPath()
	{
		Assembly objAssembly = Assembly.GetEntryAssembly();
		string str = objAssembly.Location;
		// This returns the directory without a trailing separator, e.g. dir\Prog.exe gives dir. It
		// splits on a backslash only.
		return str.Substring(0, str.LastIndexOf("\\"));
	} 

	/// <summary>
	/// Each '-' separated hex group of the GUID is parsed as a long and the groups are summed in
	/// decimal; 00000001-0002-0003-0004-000000000005 gives 1+2+3+4+5 = "15". The widest group has
	/// 12 hex digits and fits in a long.
	/// </summary>
	private static string Application_GetID(string sGUID)
	{
		decimal iResult = 0;
		foreach (string str in sGUID.Split('-'))
		{
			iResult += long.Parse(str, System.Globalization.NumberStyles.HexNumber);
		}
		return iResult.ToString();
	}

	public static string Application_GetID()
	{
		Assembly objAssembly = Assembly.GetEntryAssembly();
		string sGUID = objAssembly.GetType().GUID.ToString();
		return Globals.Application_GetID(sGUID);
	}

	public static void Application_SetCultureInfo(Thread mThread)
	{
		// A DateTimeFormatInfo built with the parameterless constructor is culture-independent, so
		// month names are English and the date separator is "/".
		System.Globalization.DateTimeFormatInfo objDtf = new System.Globalization.DateTimeFormatInfo();
		objDtf.ShortDatePattern = CS_DISPLAY_DATE_FORMAT;
		objDtf.FullDateTimePattern = CS_DISPLAY_DATETIME_FORMAT;
		string[] arrMonth = objDtf.AbbreviatedMonthNames;
		int i;
		// The loop upper-cases the abbreviated month names so that MMM patterns print JAN, FEB and
		// so on.
		for (i = 0; i <= arrMonth.Length - 1; i++)
		{
			arrMonth[i] = arrMonth[i].ToUpper();
		}
		objDtf.AbbreviatedMonthNames = arrMonth;
		System.Globalization.NumberFormatInfo objNf = new System.Globalization.NumberFormatInfo();
		objNf.NumberDecimalSeparator = CS_DECIMAL_SYMBOL;
		objNf.CurrencyDecimalSeparator = objNf.NumberDecimalSeparator;
		objNf.NumberGroupSeparator = CS_DIGIT_GROUP_SYMBOL;
		objNf.CurrencyGroupSeparator = objNf.NumberGroupSeparator;
		// Only the passed thread changes. The en-US culture's date and number formats are replaced
		// wholesale, and later edits to the CS_* fields are not picked up until this runs again.
		mThread.CurrentCulture = new CultureInfo("en-US");
		mThread.CurrentCulture.DateTimeFormat = objDtf;
		mThread.CurrentCulture.NumberFormat = objNf;
	}

	/// <summary>
	/// The check accepts either any string containing AttachDbFilename, or one whose first four ';'
	/// segments are, in this order, Data Source, Initial Catalog, User ID and Password. "Data
	/// Source=x;Initial Catalog=y;User ID=u;Password=p" passes, but a space after a ';' makes that
	/// segment fail StartsWith.
	/// </summary>
	public static bool ConnectString_IsSql(string cn)
	{
		// A null cn throws NullReferenceException here, before the try block.
		cn = cn.ToUpper();
		bool bIsSql = true;
		try
		{
			if (cn.Contains("ATTACHDBFILENAME"))
			{
				bIsSql = true;
			}
			else
			{
				if (!cn.Contains("DATA SOURCE"))
				{
					throw new MissingMemberException("Missing Data Source");
				}
				if (!cn.Contains("INITIAL CATALOG"))
				{
					throw new MissingMemberException("Missing Initial Catalog"); ;
				}
				if (!cn.Contains("USER ID"))
				{
					throw new MissingMemberException("Missing User ID");
				}
				if (!cn.Contains("PASSWORD"))
				{
					throw new MissingMemberException("Missing Password");
				}

				// The Contains checks alone would accept the keywords in any order; this
				// positional pass enforces the order. Fewer than four segments throws
				// IndexOutOfRangeException, which the catch turns into false.
				string[] arrCn = cn.Split(char.Parse(";"));
				if (!arrCn[0].StartsWith("DATA SOURCE"))
				{
					throw new MissingMemberException("Missing Data Source");
				}
				if (!arrCn[1].StartsWith("INITIAL CATALOG"))
				{
					throw new MissingMemberException("Missing Initial Catalog"); ;
				}
				if (!arrCn[2].StartsWith("USER ID"))
				{
					throw new MissingMemberException("Missing User ID");
				}
				if (!arrCn[3].StartsWith("PASSWORD"))
				{
					throw new MissingMemberException("Missing Password");
				}
			}
		}
		catch (Exception ex)
		{
			// Every failure, whether one of the thrown MissingMemberExceptions or an index error,
			// is reported as false rather than rethrown.
			bIsSql = false;
		}
		return bIsSql;
	}

	public static string ArrayToString(object[] arrObject)
	{
		return ArrayToString(arrObject, ",");
	}

	/// <summary>
	/// The separator goes between items only, e.g. {1, 2, 3} gives "1,2,3", and an empty array
	/// gives "". A null element throws at ToString.
	/// </summary>
	public static string ArrayToString(object[] arrObject, string seperator)
	{
		string sResult = "";

		foreach (object objItem in arrObject)
		{
			if (sResult.Length > 0)
			{
				sResult += seperator;
			}
			sResult += objItem.ToString();
		}

		return sResult;
	}

	public static object DB_GetNull(object objField)
	{
		// DataRow_FillData uses this for nullable columns; it passes DBNull.Value as the second
		// argument of Null.GetNull.
		return Null.GetNull(objField, System.DBNull.Value);
	}

	public static object DB_GetNull(object objField, object objNull)
	{
		return Null.GetNull(objField, objNull);
	}

	/// <summary>
	/// Both null and DBNull fall back to objDefault; any other value is returned unchanged.
	/// </summary>
	public static object DB_GetValue(object objField, object objDefault = null)
	{
		if (object.ReferenceEquals(objField, DBNull.Value) || objField == null)
		{
			return objDefault;
		}
		return objField;
	}

	/// <summary>
	/// The (T) cast is an unboxing cast, so the boxed type must match T exactly: a boxed long read
	/// as int throws InvalidCastException.
	/// </summary>
	public static T DB_GetValue<T>(object objField, T objDefault)
	{
		if (object.ReferenceEquals(objField, DBNull.Value) || objField == null)
		{
			return objDefault;
		}
		return (T)objField;
	}

	/// <summary>
	/// For reference T (default null) the fallback is Null.SetNullValue(""); for value types it is
	/// Null.SetNullValue(default(T)). Non-null input is cast directly, with the same exact-type
	/// rule.
	/// </summary>
	public static T DB_GetValue<T>(object objField)
	{
		T objDefault;
		objDefault = default(T);
		if (object.ReferenceEquals(objField, DBNull.Value) || objField == null)
		{
			if (objDefault == null)
			{
				return (T)Null.SetNullValue("");            }
			else
			{
                return (T)Null.SetNullValue(objDefault);            }
		}
		   return (T)objField;    }

	/// <summary>
	/// This returns false for null, DBNull and "", and true for anything else, including
	/// whitespace-only strings.
	/// </summary>
	public static bool DB_CheckValue(object objField)
	{
		if (object.ReferenceEquals(objField, DBNull.Value) || objField == null)
		{
			return false;
		}
		else if (objField is string && string.IsNullOrEmpty((string)objField))
		{
			return false;
		}
		return true;
	}

	public static string DB_GetString(object objField)
	{
		return DB_GetString(objField, "");
	}

	/// <summary>
	/// Dates lose their time part (dd/MM/yyyy). Numeric value types are formatted with ##0.##, so
	/// 1234.567 gives "1234.57" with no group separator. bool is excluded here and goes to
	/// ToString, giving "True" or "False".
	/// </summary>
	public static string DB_GetString(object objField, string strDefault)
	{
		if (object.ReferenceEquals(objField, DBNull.Value) || objField == null)
		{
			return strDefault;
		}
		if (objField is DateTime)
		{
			return ((DateTime)objField).ToString(CS_DISPLAY_DATE_FORMAT);
		}
		if (objField.GetType().IsValueType && objField.GetType() != typeof(bool))
		{
			return string.Format("{0:##0.##}", objField);
		}
		if (objField != null)
		{
			return objField.ToString();
		}
		return "";
	}

	/// <summary>
	/// A single character uses PadRight; longer strings are concatenated iCount times, and an empty
	/// sChar yields "". A negative iCount throws in the PadRight path and yields "" in the loop
	/// path.
	/// </summary>
	public static string String_Repeat(string sChar, int iCount)
	{
		string sResult = "";
		if (sChar.Length == 1)
		{
			sResult = sResult.PadRight(iCount, sChar[0]);
		}
		else
		{
			for (int i = 1; i <= iCount; i++)
			{
				sResult += sChar;
			}
		}
		return sResult;
	}

	public static bool String_IsAlphaNumeric(string sText)
	{
		// The two lookaheads require at least one digit and one ASCII letter somewhere on the
		// first line. Other characters are not rejected, so "a1!" matches.
		return Regex.IsMatch(sText, "^(?=.*\\d)(?=.*[a-zA-Z])");
	}

	/// <summary>
	/// Text is decomposed to FormD, which splits accented letters into a base letter plus marks;
	/// then every run from the Combining Diacritical Marks block is removed.
	/// </summary>
	public static string String_StripDiacritics(string sText)
	{
		Regex objRegex = new Regex(@"\p{IsCombiningDiacriticalMarks}+");
		string sNormalized = sText.Normalize(NormalizationForm.FormD);
		// đ, Đ and Ð have no canonical decomposition, so they are mapped to d and D explicitly.
		return objRegex.Replace(sNormalized, string.Empty).Replace('đ', 'd').Replace('Đ', 'D').Replace('Ð', 'D');
	}

	/// <summary>
	/// This swaps the current culture's decimal separator for '.', so a culture using ',' turns
	/// "1234,5" into "1234.5". decimal.ToString adds no group separators.
	/// </summary>
	public static string String_Number(decimal numValue)
	{
		string sDec = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		string strValue = numValue.ToString();
		strValue = strValue.Replace(sDec, ".");
		return strValue;
	}

	public static string String_ClearInjection(string input)
	{
		if (string.IsNullOrEmpty(input))
		{
			return "";
		}
		if (input.Contains(";"))
		{
			if (input.Contains("--") || input.Contains("/*") || input.ToUpper().Contains("DECLARE"))
			{
				return "";
			}
		}

		return input.Replace("'", "''");
	}

	public static void String_ConditionAppend(ref string condition, string input)
	{
		String_ConditionAppend(ref condition, input, "AND");
	}

	/// <summary>
	/// Empty input leaves condition unchanged, and an empty condition is replaced by the input.
	/// Otherwise the two are joined with spaces around the connector: "A=1" plus "B=2" gives "A=1
	/// AND B=2".
	/// </summary>
	public static void String_ConditionAppend(ref string condition, string input, string sConnector)
	{
		if (string.IsNullOrEmpty(input))
		{
			return;
		}
		if (string.IsNullOrEmpty(condition))
		{
			condition = input;
			return;
		}
		condition += " " + sConnector + " " + input;
	}

	/// <summary>
	/// Keywords from String_ParseKeywords are joined with AND when bMatchAll is set and with OR
	/// otherwise; for example, red "big car" gives: red AND "big car".
	/// </summary>
	public static string String_ParseFullText(string searchText, bool bMatchAll)
	{
		if (string.IsNullOrEmpty(searchText))
		{
			return "";
		}

		System.Collections.Generic.List<string> lstKeywords = String_ParseKeywords(searchText);
		string strSearch = "";
		string strSub = "";
		if (lstKeywords != null)
		{
			foreach (string sItem in lstKeywords)
			{
				strSub = sItem;
				// Only quoted phrases can contain a space, so this rewraps them in double quotes
				// to keep them as one phrase in the output.
				if (sItem.Contains(" "))
				{
					strSub = "\"" + sItem + "\"";
				}
				if (strSearch.Length == 0)
				{
					strSearch = strSub;
				}
				else if (bMatchAll)
				{
					strSearch = strSearch + " AND " + strSub;
				}
				else
				{
					strSearch = strSearch + " OR " + strSub;
				}
			}
		}
		return strSearch;
	}

	/// <summary>
	/// Each keyword becomes a group of three LIKE tests ORed together, and the groups are joined
	/// with AND or OR. Null or empty searchText yields "" because String_ParseKeywords returns
	/// null. fieldName is inserted as given.
	/// </summary>
	public static string String_ParseLike(string fieldName, string searchText, bool bMatchAll)
	{
		System.Collections.Generic.List<string> lstKeywords = String_ParseKeywords(searchText);
		string strSearch = "";
		string strSub = "";
		if (lstKeywords != null)
		{
			foreach (string sItem in lstKeywords)
			{
				// Single quotes are doubled for the N'...' literal, and '*' is turned into the SQL
				// '%' wildcard.
				strSub = sItem.Trim().Replace("'", "''");
				if (strSub.Contains("*"))
				{
					strSub = strSub.Replace("*", "%");
				}
				if (strSearch.Length > 0)
				{
					if (bMatchAll)
					{
						strSearch += " AND ";
					}
					else
					{
						strSearch += " OR ";
					}
				}
				// The three patterns match the keyword with a space on both sides, at the start
				// followed by a space, or at the end preceded by a space, so each needs a space
				// next to the keyword.
				strSearch += "(";
				strSearch = strSearch + fieldName + " LIKE N'% " + strSub + " %'";
				strSearch += " OR ";
				strSearch = strSearch + fieldName + " LIKE N'" + strSub + " %'";
				strSearch += " OR ";
				strSearch = strSearch + fieldName + " LIKE N'% " + strSub + "'";
				strSearch += ")";
			}
		}
		return strSearch;
	}

	/// <summary>
	/// The method returns null for null or empty text; otherwise it trims the text, deletes commas
	/// and periods (so "1.5" becomes "15"), and splits it into words while keeping double-quoted
	/// phrases whole.
	/// </summary>
	public static System.Collections.Generic.List<string> String_ParseKeywords(string sText)
	{
		if (string.IsNullOrEmpty(sText))
		{
			return null;
		}

		sText = sText.Trim();
		sText = sText.Replace(",", "");
		sText = sText.Replace(".", "");
		System.Collections.Generic.List<string> lstKeywords = new System.Collections.Generic.List<string>();
		int iPos = sText.IndexOf("\"");
		string sSub = null;

		if (iPos == -1)
		{
			// Split(' ') keeps empty entries wherever words are separated by more than one space.
			lstKeywords.AddRange(sText.Split(' '));
		}
		else
		{
			// Trace for: a "b c" d. Text before the quote gives "a"; with the quote now at 0, the
			// closing quote at 4 yields "b c"; the remainder "d" has no quote and is split. The
			// result is [a, b c, d].
			while (iPos > -1)
			{
				if (iPos > 0)
				{
					sSub = sText.Substring(0, iPos).Trim();
					lstKeywords.AddRange(sSub.Split(' '));
					sText = sText.Substring(iPos).Trim();
				}
				else
				{
					// This searches for the closing quote after the opening one at index 0. If
					// none is found, the loop breaks, and the text after the unmatched quote is
					// not added.
					iPos = sText.IndexOf("\"", iPos + 1);
					if (iPos > 0)
					{
						sSub = sText.Substring(1, iPos - 1);
						lstKeywords.Add(sSub);
						// A closing quote that is the last character ends the loop, since nothing
						// is left to split.
						if (iPos + 1 == sText.Length)
						{
							break;
						}
						else
						{
							sText = sText.Substring(iPos + 1).Trim();
						}
					}
					else
					{
						break;
					}
				}
				iPos = sText.IndexOf("\"");
				if (iPos == -1)
				{
					lstKeywords.AddRange(sText.Split(' '));
					break;
				}
			}
		}

		return lstKeywords;
	}

	public static bool String_IsValidEmail(string email)
	{
		// The local part and domain may contain letters, digits, '_', '-' and dots. The ending
		// must be one of the listed top-level names or any two-letter code. Null or empty input
		// returns false without running the regex.
		string strRegex = @"[a-zA-Z0-9_-]+(?:\.[A-Za-z0-9_-]+)*@[-.a-zA-Z0-9]+(\.[-.a-zA-Z0-9]+)*\.(com|edu|info|gov|int|mil|net|org|biz|name|museum|coop|aero|pro|tv|[a-zA-Z]{2})$";
		Regex re = new Regex(strRegex, RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
		bool IsValid = false;
		if (string.IsNullOrEmpty(email))
		{
			IsValid = false;
		}
		else
		{
			IsValid = re.IsMatch(email);
		}
		return IsValid;
	}

	public static bool String_IsValidWeb(string address)
	{
		// The pattern is not anchored, so it reports whether an http or https URL with a dotted
		// host appears anywhere in the text. Null input throws.
		return Regex.IsMatch(address, @"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
	}

	/// <summary>
	/// This performs Rijndael encryption (RijndaelManaged defaults to CBC with PKCS7 padding) with
	/// the shared IV and returns Base64. On any exception it returns the exception's message
	/// instead of ciphertext.
	/// </summary>
	public static string String_Encrypt(string strText, string strEncrKey)
	{
		try
		{
			// The key is padded with '0' and cut to IV.Length characters: "15" becomes
			// "1500000000000000". Its UTF-8 bytes must total 16, so non-ASCII key characters make
			// the key too long and the call fails into the catch.
			strEncrKey = (strEncrKey + String_Repeat("0", IV.Length)).Substring(0, IV.Length);
			byte[] byKey = System.Text.Encoding.UTF8.GetBytes(strEncrKey);
			byte[] byInput = System.Text.Encoding.UTF8.GetBytes(strText);
			RijndaelManaged rijndael = new RijndaelManaged();
			rijndael.KeySize = IV.Length * 8;
			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, rijndael.CreateEncryptor(byKey, IV), CryptoStreamMode.Write);
			cs.Write(byInput, 0, byInput.Length);
			cs.FlushFinalBlock();
			var sResult = Convert.ToBase64String(ms.ToArray());
			return sResult;
		}
		catch (Exception e)
		{
			return e.Message;
		}
	}

	/// <summary>
	/// This applies the same key padding and cipher as String_Encrypt to raw bytes, without Base64,
	/// and returns null on any failure.
	/// </summary>
	public static byte[] ByteArray_Encrypt(byte[] InputByteArray, string strEncrKey)
	{
		try
		{
			strEncrKey = (strEncrKey + String_Repeat("0", IV.Length)).Substring(0, IV.Length);
			byte[] mKey = System.Text.Encoding.UTF8.GetBytes(strEncrKey);
			RijndaelManaged rm = new RijndaelManaged();
			rm.KeySize = IV.Length * 8;
			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, rm.CreateEncryptor(mKey, IV), CryptoStreamMode.Write);
			cs.Write(InputByteArray, 0, InputByteArray.Length);
			cs.FlushFinalBlock();
			return ms.ToArray();
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// This is the inverse of String_Encrypt: Base64 decode, decrypt with the padded key and IV,
	/// then UTF-8 decode. It returns null for invalid Base64, a wrong key or bad padding.
	/// </summary>
	public static string String_Decrypt(string strText, string sDecrKey)
	{
		byte[] byteText = new byte[strText.Length + 1];
		byte[] mKey;
		try
		{
			sDecrKey = (sDecrKey + String_Repeat("0", IV.Length)).Substring(0, IV.Length);
			mKey = System.Text.Encoding.UTF8.GetBytes(sDecrKey);
			RijndaelManaged rm = new RijndaelManaged();
			rm.KeySize = IV.Length * 8;
			byteText = Convert.FromBase64String(strText);
			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, rm.CreateDecryptor(mKey, IV), CryptoStreamMode.Write);
			cs.Write(byteText, 0, byteText.Length);
			cs.FlushFinalBlock();
			System.Text.Encoding encoding = System.Text.Encoding.UTF8;
			var sResult = encoding.GetString(ms.ToArray());
			return sResult;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// This is the byte-array inverse of ByteArray_Encrypt with the same key rules, and it returns
	/// null on any failure.
	/// </summary>
	public static byte[] ByteArray_Decrypt(byte[] inputByteArray, string sDecrKey)
	{
		try
		{
			sDecrKey = (sDecrKey + String_Repeat("0", IV.Length)).Substring(0, IV.Length);
			byte[] mKey = System.Text.Encoding.UTF8.GetBytes(sDecrKey);
			RijndaelManaged rm = new RijndaelManaged();
			rm.KeySize = IV.Length * 8;
			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, rm.CreateDecryptor(mKey, IV), CryptoStreamMode.Write);
			cs.Write(inputByteArray, 0, inputByteArray.Length);
			cs.FlushFinalBlock();
			return ms.ToArray();
		}
		catch
		{
			return null;
		}
	}


	/// <summary>
	/// The result is a 32-character lower-case hex MD5 digest.
	/// </summary>
	public static string String_Hash(string input)
	{
		MD5 md5Hash = MD5.Create();
		// Encoding.Default depends on the machine's code page under .NET Framework, so non-ASCII
		// input can hash differently on differently configured machines.
		byte[] data = md5Hash.ComputeHash(System.Text.Encoding.Default.GetBytes(input));
		StringBuilder sBuilder = new StringBuilder();
		for (int i = 0; i <= data.Length - 1; i++)
		{
			sBuilder.Append(data[i].ToString("x2"));
		}

		return sBuilder.ToString();
	}

	public static bool String_IsBase64(string sValue)
	{
		// The input must be whole 4-character groups with at most two '=' padding characters at
		// the end. Whitespace and "" do not match.
		return Regex.IsMatch(sValue, @"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$");
	}

	public static string String_Random(int iLen)
	{
		string s = "";
		Random r = new Random();
		for (int n = 1; n <= iLen; n++)
		{
			// Next(0, 35) returns 0 to 34: values 0-9 add 48 to give '0'-'9', and 10-34 add 55 to
			// give 'A'-'Y'. Each call seeds a new Random.
			int nR = r.Next(0, 35);
			if (nR < 10)
			{
				nR = nR + 48;
			}
			else if (nR < 36)
			{
				nR = nR + 55;
			}
			else
			{
				nR = nR + 61;
			}
			s += ((char)nR).ToString();
		}
		r = null;
		return s;
	}

	/// <summary>
	/// The day, month and year are spelled out in Vietnamese words by String_Num2Text. Days up to
	/// 10 get the "mùng " prefix, e.g. day 5 gives "Ngày mùng năm, ...".
	/// </summary>
	public static string String_Date2Text(DateTime dateValue)
	{
		string functionReturnValue = null;

		functionReturnValue = "Ngày " + (dateValue.Day <= 10 ? "mùng " : "") + Globals.String_Num2Text(dateValue.Day.ToString(), false) + ", tháng " + Globals.String_Num2Text(dateValue.Month.ToString(), false) + ", năm " + Globals.String_Num2Text(dateValue.Year.ToString(), false);

		return functionReturnValue;
	}

	public static string String_SqlDate(string sValue)
	{
		// The text is converted through Object_SetValueEx<DateTime>, so unparsable text yields
		// whatever value that conversion produces, which then goes through the same year check.
		return String_SqlDate(Object_SetValueEx<DateTime>(sValue));
	}

	/// <summary>
	/// This builds a SQL Server literal using style 103 (dd/mm/yyyy); the time of day is dropped.
	/// Years up to 1900, which includes DateTime.MinValue, produce "".
	/// </summary>
	public static string String_SqlDate(DateTime dtValue)
	{
		if (dtValue.Year > 1900)
		{
			// In a custom format, "/" prints the current culture's date separator, so the fragment
			// matches style 103 only under cultures that use '/'.
			return "CONVERT(DATETIME,'" + dtValue.ToString("dd/MM/yyyy") + "',103)";
		}
		else
		{
			return "";
		}
	}

	public static string String_OracleDate(string sValue)
	{
		return String_OracleDate(Object_SetValueEx<DateTime>(sValue));
	}

	/// <summary>
	/// This is the Oracle counterpart of String_SqlDate and follows the same year rule and
	/// date-only format.
	/// </summary>
	public static string String_OracleDate(DateTime dtValue)
	{
		if (dtValue.Year > 1900)
		{
			return "TO_DATE('" + dtValue.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')";
		}
		else
		{
			return "";
		}
	}

	/// <summary>
	/// The method spells a whole number in Vietnamese words. It drops any fraction and group
	/// symbols, then walks the digits left to right, appending each digit word followed by a scale
	/// word chosen by the digit's position from the right. A chain of replacements then turns the
	/// literal result into natural phrasing.
	/// </summary>
	public static string String_Num2Text(string mNumber, bool bUpcaseFirst)
	{
		if (mNumber.Contains(CS_DECIMAL_SYMBOL))
		{
			// Everything from CS_DECIMAL_SYMBOL onwards is dropped, so "12.75" is spelled as 12.
			mNumber = mNumber.Substring(0, mNumber.IndexOf(CS_DECIMAL_SYMBOL));
		}
		mNumber = mNumber.Replace(CS_DIGIT_GROUP_SYMBOL, "");

		int Length = 0;
		int i = 0;
		int J = 0;
		string Word = null;
		string[] Digits = null;
		Digits = new string[] {
			"không",
			"một",
			"hai",
			"ba",
			"bốn",
			"năm",
			"sáu",
			"bảy",
			"tám",
			"chín"
		};
		Length = mNumber.Length;
		i = 1;
		while (i <= Length)
		{
			char char_p = mNumber[i - 1];
			// Any non-digit character, including a minus sign, makes int.Parse throw
			// FormatException.
			J = int.Parse(char_p.ToString());
			Word = Word + " " + Digits[J];
			if (Length == i)
			{
				break;
			}

			// Length - i is the count of digits still to the right. A multiple of 9 adds "tỷ", 6
			// more than a multiple of 9 adds "triệu", 3 adds "nghìn"; other positions use the
			// count mod 3 (2 gives "trăm", 1 gives "mươi").
			decimal decimal_p = decimal.Remainder(Length - i, 9);
			switch (decimal_p.ToString())
			{
				case "0":
					Word += " tỷ";
					// An all-zero block after a scale word is skipped so its "không" words are not
					// emitted. With "1000", i=1 adds "một nghìn", then "000" moves i past the end.
					if (mNumber.Substring(i, 9) == "000000000")
					{
						i += 9;
					}
					if (i < Length && mNumber.Substring(i, 3) == "000")
					{
						i += 2;
					}
					break;
				case "6":
					Word += " triệu";
					if (mNumber.Substring(i, 6) == "000000")
					{
						i += 6;
					}
					if (i < Length && mNumber.Substring(i, 3) == "000")
					{
						i += 2;
					}
					break;
				case "3":
					Word += " nghìn";
					if (mNumber.Substring(i, 3) == "000")
					{
						i += 3;
					}
					break;
				default:
					// Inside a three-digit group, the hundreds digit gets "trăm" and the tens
					// digit "mươi"; the units digit gets no scale word.
					decimal decimal_p2 = decimal.Remainder(Length - i, 3);
					switch (decimal_p2.ToString())
					{
						case "2":
							Word += " trăm";
							break;
						case "1":
							Word += " mươi";
							break;
					}
					break;
			}
			i = i + 1;
		}
		// Trace for "105": the raw text " một trăm không mươi năm" becomes "một trăm linh năm"
		// through "không mươi " → "linh ". For "15", " một mươi năm" becomes "mười năm" and then
		// "mười lăm".
		Word = Word.Replace("không mươi không", "");
		Word = Word.Replace("không mươi ", "linh ");
		Word = Word.Replace("mươi không", "mươi");
		Word = Word.Replace("một mươi", "mười");
		Word = Word.Replace("mươi bốn", "mươi tư");
		Word = Word.Replace("linh bốn", "linh tư");
		Word = Word.Replace("mươi năm", "mươi lăm");
		Word = Word.Replace("mươi một", "mươi mốt");
		Word = Word.Replace("mười năm", "mười lăm");
		Word = Word.Replace("  ", " ");
		Word = Word.Trim();
		// A leading zero such as "05" produces "linh năm"; the prefix is cut so the result is
		// "năm".
		if (Word.StartsWith("linh "))
		{
			Word = Word.Substring("linh ".Length);
		}
		// Empty input never enters the loop, so Word stays null and the first Replace throws
		// NullReferenceException.
		if (bUpcaseFirst)
		{
			Word = Word.Substring(0, 1).ToUpper() + Word.Substring(1);
		}

		return Word;
	}

	public static string String_Num2Text(string mNumber)
	{
		return String_Num2Text(mNumber, true);
	}

	/// <summary>
	/// The text is split on single spaces and empty pieces are dropped, so runs of spaces collapse
	/// to one; each word gets an upper-case first letter and lower-case rest, e.g. "hELLO  wORLD"
	/// becomes "Hello World".
	/// </summary>
	public static string String_Capitalize(string sText)
	{
		string sResult = "";
		foreach (string sItem in sText.Split(' '))
		{
			if (sItem.Length > 0)
			{
				if (sResult.Length > 0)
				{
					sResult += " ";
				}
				sResult += sItem.Substring(0, 1).ToUpper();
				if (sItem.Length > 1)
				{
					sResult += sItem.Substring(1).ToLower();
				}
			}
		}
		return sResult;
	}

	/// <summary>
	/// This shortens text to at most iLen characters, cutting at the last break string or space.
	/// Null or blank input returns "".
	/// </summary>
	public static string String_Abstract(string sText, int iLen, string[] arrBreak = null)
	{
		if (sText == null)
		{
			return "";
		}

		sText = sText.Trim();
		// CRLF and CR become spaces, but a lone LF is kept.
		sText = sText.Replace(Globals.vbCrLf, " ");
		sText = sText.Replace(Globals.vbCr, " ");
		if (sText.Length == 0)
		{
			return "";
		}
		else if (sText.Length > iLen)
		{
			sText = sText.Substring(0, iLen);
			int ipos = 0;
			int ilast = 0;
			if (arrBreak != null)
			{
				foreach (string s in arrBreak)
				{
					ilast = sText.LastIndexOf(s);
					if (ilast > ipos)
					{
						ipos = ilast;
					}
				}
			}
			// The method falls back to the last space when no break string was found or the best
			// one is more than 10 characters before the limit. Trace: "The quick brown fox jumps"
			// with iLen 20 is cut to "The quick brown fox " and then at the space at 19, giving
			// "The quick brown fox".
			if (ipos == 0 || ipos < iLen - 10)
			{
				ipos = sText.LastIndexOf(" ");
			}
			if (ipos > 0)
			{
				sText = sText.Substring(0, ipos);
			}
		}
		return sText;
	}

	/// <summary>
	/// The text is UTF-8 encoded, compressed with ByteArray_Compress and returned as Base64;
	/// String_Decompress reverses these steps, and invalid Base64 there throws FormatException.
	/// </summary>
	public static string String_Compress(string sUncompress)
	{
		string sCompressedText = string.Empty;

		byte[] buffer = System.Text.Encoding.UTF8.GetBytes(sUncompress);
		byte[] compressed = ByteArray_Compress(buffer);

		sCompressedText = Convert.ToBase64String(compressed);
		return sCompressedText;
	}

	public static string String_Decompress(string sCompress)
	{
		string sUncompressedText = string.Empty;
		byte[] compressed = null;

		compressed = Convert.FromBase64String(sCompress);
		byte[] decompressed = ByteArray_Decompress(compressed);

		sUncompressedText = System.Text.Encoding.UTF8.GetString(decompressed);
		return sUncompressedText;
	}

	public static byte[] ByteArray_Compress(byte[] UnZippedData)
	{
		byte[] buffer = null;

		// This delegates to QuickLZ.compress with the fixed argument 3; ByteArray_Decompress is
		// the counterpart.
		buffer = QuickLZ.compress(UnZippedData, 3);

		return buffer;
	}

	public static byte[] ByteArray_Decompress(byte[] ZippedData)
	{
		byte[] buffer = null;
		buffer = QuickLZ.decompress(ZippedData);
		return buffer;
	}

	/// <summary>
	/// The whole input is read with a single Read call sized by Length, so the stream must be
	/// seekable, and one over int.MaxValue bytes overflows in Convert.ToInt32. The caller's stream
	/// is closed; the result is a new MemoryStream positioned at 0.
	/// </summary>
	public static Stream Stream_Compress(Stream input)
	{
		if (input == null)
		{
			return null;
		}

		int iLen = Convert.ToInt32(input.Length);
		byte[] buffer = new byte[iLen];
		input.Read(buffer, 0, iLen);
		input.Close();

		MemoryStream ms = new MemoryStream(ByteArray_Compress(buffer));
		return ms;
	}

	public static Stream Stream_Decompress(Stream input)
	{
		if (input == null)
		{
			return null;
		}

		int iLen = Convert.ToInt32(input.Length);
		byte[] buffer = new byte[iLen];
		input.Read(buffer, 0, iLen);
		input.Close();

		MemoryStream ms = new MemoryStream(ByteArray_Decompress(buffer));
		return ms;
	}

	/// <summary>
	/// The method takes ownership of the reader: it loads all rows and then closes and disposes the
	/// reader.
	/// </summary>
	public static DataTable Reader2Table(IDataReader objDataReader)
	{
		DataTable objData = new DataTable();
		objData.Load(objDataReader);
		objDataReader.Close();
		objDataReader.Dispose();
		return objData;
	}

	/// <summary>
	/// This expects a paged query result with a 1×1 count table and a data table among the first
	/// two tables. It sets iTotal from the count table and returns the data table; with fewer than
	/// two tables, or neither table being 1×1, it returns null and leaves iTotal unchanged.
	/// </summary>
	public static DataTable DataPager(DataSet objData, ref int iTotal)
	{
		/*
		return master, get total
		else
		return second , get total
		*/
		if (objData.Tables.Count > 1)
		{
			// Table 0 is tested first, so a one-row, one-column data table in position 0 would be
			// taken as the count.
			if (objData.Tables[0].Columns.Count == 1 && objData.Tables[0].Rows.Count == 1)
			{
				// DB_GetValue<int> unboxes exactly, so a count returned as bigint (Int64) throws
				// InvalidCastException; DBNull gives 0.
				iTotal = DB_GetValue<int>(objData.Tables[0].Rows[0][0], 0);
				return objData.Tables[1];
			}
			else if (objData.Tables[1].Columns.Count == 1 && objData.Tables[1].Rows.Count == 1)
			{
				iTotal = DB_GetValue<int>(objData.Tables[1].Rows[0][0], 0);
				return objData.Tables[0];
			}
			else
			{
				return null;
			}
		}
		else
		{
			return null;
		}
	}

	/// <summary>
	/// AcceptChanges also commits every pending row change in the table, not just the key change.
	/// </summary>
	public static void DataTable_SetKey(DataTable dt, string sColName)
	{
		dt.PrimaryKey = new[] { dt.Columns[sColName] };
		dt.AcceptChanges();
	}

	public static void DataTable_SetUnique(DataTable dt, params string[] arrColName)
	{
		UniqueConstraint unq = null;

		DataColumn[] dtColumn = new DataColumn[arrColName.Length];
		for (int i = 0; i <= arrColName.Length - 1; i++)
		{
			dtColumn[i] = dt.Columns[arrColName[i]];
		}
		// The constraint name is "uc" followed by the column names joined with '_', e.g. ucA_B, so
		// adding the same set twice fails on the duplicate name. Existing rows that violate
		// uniqueness also make Add throw.
		unq = new UniqueConstraint("uc" + string.Join("_", arrColName), dtColumn);
		dt.Constraints.Add(unq);
		dt.AcceptChanges();
	}

	public static void DataTable_SetNull(DataTable dt, params string[] arrColName)
	{
		for (int i = 0; i <= arrColName.Length - 1; i++)
		{
			dt.Columns[arrColName[i]].AllowDBNull = true;
		}
		dt.AcceptChanges();
	}

	public static void DataTable_SetNotNull(DataTable dt, params string[] arrColName)
	{
		for (int i = 0; i <= arrColName.Length - 1; i++)
		{
			// Setting AllowDBNull to false throws if the column already holds null values.
			dt.Columns[arrColName[i]].AllowDBNull = false;
		}
		dt.AcceptChanges();
	}

	/// <summary>
	/// This returns the first row, or null for a null or empty table.
	/// </summary>
	public static DataRow DataTable_GetRow(DataTable dt)
	{
		if (!(dt == null) && dt.Rows.Count > 0)
		{
			return dt.Rows[0];
		}
		return null;
	}

	/// <summary>
	/// The caller's RowFilter is saved, replaced with rowFilter to select the matching rows, and
	/// restored after fieldName is set on each of them.
	/// </summary>
	public static void DataTable_UpdateRow(DataTable dt, string rowFilter, string fieldName, object fieldValue)
	{
		string tmpRowFilter = dt.DefaultView.RowFilter;
		dt.DefaultView.RowFilter = rowFilter;
		for (int i = 0; i <= dt.DefaultView.Count - 1; i++)
		{
			dt.DefaultView[i][fieldName] = fieldValue;
		}
		dt.DefaultView.RowFilter = tmpRowFilter;
	}

	/// <summary>
	/// This adds an int RN column numbering rows 1..n in the DefaultView's current sort and filter
	/// order; rows hidden by the filter keep null. If RN already exists, nothing changes.
	/// </summary>
	public static void DataTable_RowNumber(DataTable dt)
	{
		if (!(dt.Columns.Contains("RN")))
		{
			dt.Columns.Add("RN", typeof(int));
			for (int i = 0; i <= dt.DefaultView.Count - 1; i++)
			{
				dt.DefaultView[i].Row["RN"] = i + 1;
			}
			dt.AcceptChanges();
		}
	}

	/// <summary>
	/// The column is made an Int32 auto-increment column (seed 0, step 1), created if missing, and
	/// existing rows are renumbered 1..n in Rows order. A null table is ignored.
	/// </summary>
	public static void DataTable_SetAutoColumn(DataTable dt, string sColumn)
	{
		if (dt != null)
		{
			DataColumn col;
			if (!(dt.Columns.Contains(sColumn)))
			{
				col = new DataColumn(sColumn);
			}
			else
			{
				col = dt.Columns[sColumn];
			}
			col.DataType = System.Type.GetType("System.Int32");
			col.AutoIncrement = true;
			col.AutoIncrementSeed = 0;
			col.AutoIncrementStep = 1;
			if (!(dt.Columns.Contains(sColumn)))
			{
				dt.Columns.Add(col);
			}

			for (var i = 0; i < dt.Rows.Count; i++)
			{
				dt.Rows[i][sColumn] = i + 1;
			}

			dt.AcceptChanges();
		}
	}

	public static DataRow DataView_FindRow(DataTable dt, string columnName, object columnValue)
	{
		return DataView_FindRow(dt, columnName, columnValue, -1);
	}

	public static DataRow DataView_FindRow(DataTable dt, string columnName, object columnValue, int execeptIndex)
	{
		return DataView_FindRow(dt.DefaultView, columnName, columnValue, execeptIndex);
	}

	public static DataRow DataView_FindRow(DataView dtView, string columnName, object columnValue)
	{
		return DataView_FindRow(dtView, columnName, columnValue, -1);
	}

	/// <summary>
	/// This is a linear scan returning the first row whose column equals columnValue, skipping the
	/// row at execeptIndex; -1 skips none, which lets callers look for a duplicate of a given row.
	/// </summary>
	public static DataRow DataView_FindRow(DataView dtView, string columnName, object columnValue, int execeptIndex)
	{
		for (int i = 0; i <= dtView.Count - 1; i++)
		{
			// object.Equals compares the boxed types as well, so an Int32 cell never equals 5L.
			if (i != execeptIndex && object.Equals(dtView[i][columnName], columnValue))
			{
				return dtView[i].Row;
			}
		}
		return null;
	}

	public static DataRow DataView_FindRow(DataTable dt, string filter)
	{
		return DataView_FindRow(dt.DefaultView, filter);
	}

	/// <summary>
	/// The view's RowFilter is swapped temporarily and restored, and the first matching row or null
	/// is returned.
	/// </summary>
	public static DataRow DataView_FindRow(DataView dtView, string filter)
	{
		DataRow objDataRow = null;
		string tmpFilter = dtView.RowFilter;
		dtView.RowFilter = filter;
		if (dtView.Count > 0)
		{
			objDataRow = dtView[0].Row;
		}
		dtView.RowFilter = tmpFilter;

		return objDataRow;
	}

	public static void DataRow_FillObject(DataRow dtRow, Standard_Info objInfo)
	{
		DataRow_FillObject(dtRow, objInfo, null);
	}

	/// <summary>
	/// For each column, a writable property of the same name (case-insensitive via
	/// Object_GetProperty) receives the cell value. customFormat may rewrite the value by ref
	/// first. DBNull is assigned through Null.SetNull for the property, bool goes through
	/// Object_SetValueEx&lt;bool&gt; so "Y" or "1" work, and other values use Convert.ChangeType. A
	/// null objInfo throws ArgumentNullException.
	/// </summary>
	public static void DataRow_FillObject(DataRow dtRow, Standard_Info objInfo, FormatInvoker customFormat)
	{
		if (objInfo == null)
		{
			throw new ArgumentNullException("objInfo");
		}

		string sColName = null;
		System.Type objType = objInfo.GetType();
		PropertyInfo objInfoProperty = null;
		object objValue;

		foreach (DataColumn objColumn in dtRow.Table.Columns)
		{
			sColName = objColumn.ColumnName;
			objInfoProperty = Object_GetProperty(objType, sColName);

			if (objInfoProperty != null && objInfoProperty.CanWrite)
			{
				objValue = dtRow[sColName];
				if (customFormat != null)
				{
					customFormat(sColName, ref objValue);
				}

				if (objValue == DBNull.Value)
				{
					objInfoProperty.SetValue(objInfo, Null.SetNull(objInfoProperty), null);
				}
				else if (objInfoProperty.PropertyType.Equals(typeof(bool)))
				{
					objInfoProperty.SetValue(objInfo, Object_SetValueEx<bool>(objValue), null);
				}
				else
				{
					objInfoProperty.SetValue(objInfo, Convert.ChangeType(objValue, objInfoProperty.PropertyType), null);
				}
			}
		}
	}

	public static void DataRow_FillData(DataRow dtRow, Standard_Info objInfo)
	{
		DataRow_FillData(dtRow, objInfo, null);
	}

	/// <summary>
	/// This is the reverse of DataRow_FillObject: readable properties are copied into same-named
	/// columns, with customFormat applied first. Columns that allow null get the value through
	/// DB_GetNull, and other columns get the raw value.
	/// </summary>
	public static void DataRow_FillData(DataRow dtRow, Standard_Info objInfo, FormatInvoker customFormat)
	{
		if (objInfo == null)
		{
			throw new ArgumentNullException("objInfo");
		}

		string sColName = null;
		System.Type objType = objInfo.GetType();
		PropertyInfo objInfoProperty = null;
		object objValue;

		foreach (DataColumn objColumn in dtRow.Table.Columns)
		{
			sColName = objColumn.ColumnName;
			objInfoProperty = Object_GetProperty(objType, sColName);

			if (objInfoProperty != null && objInfoProperty.CanRead)
			{
				objValue = objInfoProperty.GetValue(objInfo, null);
				if (customFormat != null)
				{
					customFormat(sColName, ref objValue);
				}

				if (objColumn.AllowDBNull)
				{
					dtRow[sColName] = DB_GetNull(objValue);
				}
				else
				{
					dtRow[sColName] = objValue;
				}
			}
		}
	}

	/// <summary>
	/// Only columns present in both rows are copied; the others are skipped.
	/// </summary>
	public static void DataRow_Copy(DataRow dtRowSrc, DataRow dtRowDest)
	{
		foreach (System.Data.DataColumn col in dtRowSrc.Table.Columns)
		{
			if (dtRowDest.Table.Columns.Contains(col.ColumnName))
			{
				dtRowDest[col.ColumnName] = dtRowSrc[col.ColumnName];
			}
		}
	}

	/// <summary>
	/// Grid cells are matched by DataGridView column Name, and source columns with no such grid
	/// column are skipped.
	/// </summary>
	public static void DataRow_Copy(DataRow dtRowSrc, System.Windows.Forms.DataGridViewRow dtRowDest)
	{
		foreach (System.Data.DataColumn col in dtRowSrc.Table.Columns)
		{
			if (dtRowDest.DataGridView.Columns.Contains(col.ColumnName))
			{
				dtRowDest.Cells[col.ColumnName].Value = dtRowSrc[col.ColumnName];
			}
		}
	}

	public static object Reader_GetValue(IDataReader rd, string sItemName)
	{
		int iOrdinal = 0;
		iOrdinal = Reader_ColumnIndex(rd, sItemName);
		if (iOrdinal >= 0)
		{
			return rd[iOrdinal];
		}
		return null;
	}

	/// <summary>
	/// dicColumn caches ordinals across calls, including -1 for absent columns, so GetOrdinal runs
	/// once per name. Reuse a dictionary only with readers that share the same column layout.
	/// </summary>
	public static object Reader_GetValue(IDataReader rd, string sItemName, Dictionary<string, int> dicColumn)
	{
		int iOrdinal = 0;
		if (dicColumn.ContainsKey(sItemName))
		{
			iOrdinal = dicColumn[sItemName];
		}
		else
		{
			iOrdinal = Reader_ColumnIndex(rd, sItemName);
			dicColumn.Add(sItemName, iOrdinal);
		}
		if (iOrdinal >= 0)
		{
			return rd[iOrdinal];
		}
		return null;
	}

	/// <summary>
	/// This maps each column name to its ordinal. Duplicate column names make Dictionary.Add throw
	/// ArgumentException.
	/// </summary>
	public static Dictionary<string, int> Reader_ColumnList(IDataReader rd)
	{
		Dictionary<string, int> dicColumn = new Dictionary<string, int>();
		for (int i = 0; i <= rd.FieldCount - 1; i++)
		{
			dicColumn.Add(rd.GetName(i), i);
		}
		return dicColumn;
	}

	/// <summary>
	/// The exception GetOrdinal throws for an unknown name becomes -1.
	/// </summary>
	public static int Reader_ColumnIndex(IDataReader rd, string sColumn)
	{
		try
		{
			return rd.GetOrdinal(sColumn);
		}
		catch
		{
			return -1;
		}
	}

	/// <summary>
	/// Despite the name, the output is UTF-8 XML with the schema inline. The table is copied so the
	/// caller's TableName stays untouched; WriteXml needs a non-empty name, so "Table" is used when
	/// none is set.
	/// </summary>
	public static byte[] DataTable_BinarySerialize(DataTable dt)
	{
		var ms = new MemoryStream();
		DataTable objCopy = dt.Copy();
		if (string.IsNullOrEmpty(objCopy.TableName))
		{
			objCopy.TableName = "Table";
		}
		objCopy.WriteXml(ms, XmlWriteMode.WriteSchema);

		return ms.ToArray();
	}

	/// <summary>
	/// This reads XML produced by DataTable_BinarySerialize. Prohibiting DTDs and having no
	/// resolver stops the reader from processing DTDs or fetching external resources.
	/// </summary>
	public static DataTable DataTable_BinaryDeserialize(byte[] buffer)
	{
		var ms = new MemoryStream(buffer);
		XmlReaderSettings objSettings = new XmlReaderSettings();
		objSettings.DtdProcessing = DtdProcessing.Prohibit;
		objSettings.XmlResolver = null;
		DataTable dt = new DataTable();
		using (XmlReader objReader = XmlReader.Create(ms, objSettings))
		{
			dt.ReadXml(objReader);
		}
		return dt;
	}

	/// <summary>
	/// This serializes the table with XmlSerializer; DataTable_Deserialize is the counterpart. A
	/// null table returns null, but null bytes passed to the deserializer throw in the MemoryStream
	/// constructor.
	/// </summary>
	public static byte[] DataTable_Serialize(DataTable dtTable)
	{
		if (dtTable == null)
		{
			return null;
		}

		var m = new System.IO.MemoryStream();
		XmlSerializer xmls = new XmlSerializer(typeof(DataTable));
		xmls.Serialize(m, dtTable);
		return m.ToArray();
	}

	public static DataTable DataTable_Deserialize(byte[] tableBytes)
	{
		System.IO.MemoryStream m = new System.IO.MemoryStream(tableBytes);
		XmlSerializer xmls = new XmlSerializer(typeof(DataTable));
		DataTable msTbl = (DataTable)xmls.Deserialize(m);
		return msTbl;
	}
	/// <summary>
	/// This is the DataSet counterpart of DataTable_Serialize, with the same null rules.
	/// </summary>
	public static byte[] DataSet_Serialize(DataSet ds)
	{
		if (ds == null)
		{
			return null;
		}

		var m = new System.IO.MemoryStream();
		XmlSerializer xmls = new XmlSerializer(typeof(DataSet));
		xmls.Serialize(m, ds);
		return m.ToArray();
	}

	public static DataSet DataSet_Deserialize(byte[] tableBytes)
	{
		System.IO.MemoryStream m = new System.IO.MemoryStream(tableBytes);
		XmlSerializer xmls = new XmlSerializer(typeof(DataSet));
		DataSet msTbl = (DataSet)xmls.Deserialize(m);
		return msTbl;
	}

	/// <summary>
	/// The method accepts null, so callers can use it in cleanup code unconditionally.
	/// </summary>
	public static void Reader_Close(System.Data.IDataReader obj)
	{
		if (obj == null)
		{
			return;
		}
		obj.Close();
		obj.Dispose();
	}

	/// <summary>
	/// The source is converted to the type objDest currently holds. Windows Forms objects are
	/// rejected, a matching type name copies the reference, and DBNull goes through Null.SetNull.
	/// Anything else is turned into a string (null into "") and parsed by Object_SetValueEx using
	/// the destination type's name.
	/// </summary>
	public static void Object_SetValue(object objSource, ref object objDest)
	{
		object objValue = null;
		if (objSource != null)
		{
			if (objSource.GetType().Namespace == "System.Windows.Forms")
			{
				throw new System.Exception("Param objSource don't support type " + objSource.GetType().Name);
			}

			// Types are compared by short Name, not by full name.
			if (objDest != null && objDest.GetType().Name == objSource.GetType().Name)
			{
				objDest = objSource;
				return;
			}
			if (object.ReferenceEquals(objSource, DBNull.Value))
			{
				objDest = Null.SetNull(DBNull.Value, objDest);
				return;
			}

			objValue = objSource.ToString();
		}
		else
		{
			objValue = "";
		}

		// With no destination value there is no target type, so objDest receives the string form.
		if (objDest == null)
		{
			objDest = objValue;
			return;
		}
		// Example: source int 5 with objDest holding 0L gives "5", then Object_SetValueEx("5",
		// "Int64") gives 5L.
		objDest = Object_SetValueEx(objValue, objDest.GetType().Name);
	}

	/// <summary>
	/// This covers the built-in integer and floating types plus Nullable of any of them
	/// (typeof(int?) is true); bool, char and null are false.
	/// </summary>
	public static bool Type_IsNumeric(System.Type type)
	{
		if (type == null)
		{
			return false;
		}

		switch (System.Type.GetTypeCode(type))
		{
			case TypeCode.SByte:
			case TypeCode.Byte:
			case TypeCode.Int16:
			case TypeCode.UInt16:
			case TypeCode.Int32:
			case TypeCode.UInt32:
			case TypeCode.Int64:
			case TypeCode.UInt64:
			case TypeCode.Single:
			case TypeCode.Double:
			case TypeCode.Decimal:
				return true;
			case TypeCode.Object:
				return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>) && Type_IsNumeric(Nullable.GetUnderlyingType(type));
		}
		return false;
	}

	/// <summary>
	/// Numbers default to CS_DISPLAY_NUMBER_FORMAT (#,##0), so 1234.56m shows as "1,235" with no
	/// decimals, and dates default to CS_DISPLAY_DATE_FORMAT. Other types use ToString.
	/// </summary>
	public static string Object_GetString(object objValue, string stringFormat)
	{
		string strResult;
		try
		{
			if (objValue is int)
			{
				int intResult = (int)objValue;
				strResult = intResult.ToString(!string.IsNullOrEmpty(stringFormat) ? stringFormat : CS_DISPLAY_NUMBER_FORMAT);
			}
			else if (objValue is short)
			{
				short shtResult = (short)objValue;
				strResult = shtResult.ToString(!string.IsNullOrEmpty(stringFormat) ? stringFormat : CS_DISPLAY_NUMBER_FORMAT);
			}
			else if (objValue is long)
			{
				long lngResult = (long)objValue;
				strResult = lngResult.ToString(!string.IsNullOrEmpty(stringFormat) ? stringFormat : CS_DISPLAY_NUMBER_FORMAT);
			}
			else if (objValue is decimal)
			{
				decimal decResult = (decimal)objValue;
				strResult = decResult.ToString(!string.IsNullOrEmpty(stringFormat) ? stringFormat : CS_DISPLAY_NUMBER_FORMAT);
			}
			else if (objValue is double)
			{
				double dblResult = (double)objValue;
				strResult = dblResult.ToString(!string.IsNullOrEmpty(stringFormat) ? stringFormat : CS_DISPLAY_NUMBER_FORMAT);
			}
			else if (objValue is float)
			{
				float fltResult = (float)objValue;
				strResult = fltResult.ToString(!string.IsNullOrEmpty(stringFormat) ? stringFormat : CS_DISPLAY_NUMBER_FORMAT);
			}
			else if (objValue is DateTime)
			{
				DateTime dtResult = (DateTime)objValue;
				strResult = dtResult.ToString(!string.IsNullOrEmpty(stringFormat) ? stringFormat : CS_DISPLAY_DATE_FORMAT);
			}
			else if (objValue is string)
			{
				strResult = (string)objValue;
			}
			else
			{
				strResult = objValue.ToString();
			}
		}
		catch (Exception objExh)
		{
			// A null value or an invalid format string lands here, and the result comes from
			// Null.GetNull with Null.NullString.
			strResult = Null.GetNull(objValue, Null.NullString).ToString();
		}
		return strResult;
	}

	/// <summary>
	/// This has the same body as Object_SetValueEx&lt;T&gt;. Null input returns
	/// Null.SetNullValue(default(T)). Types whose default is null (reference types and
	/// Nullable&lt;T&gt;) convert as "String", and others use the default value's runtime type
	/// name, e.g. int gives "Int32".
	/// </summary>
	public static T Object_GetValue<T>(object sValue)
	{
		T objValue;

		objValue = default(T);
		if (sValue == null)
		{
			return (T)Null.SetNullValue((object)objValue);        }
		else if (objValue == null)
		{
			return (T)Object_SetValueEx(sValue, "String", false);        }
		else
		{
			return (T)Object_SetValueEx(sValue, objValue.GetType().Name, false);        }
	}

	public static T Object_SetValueEx<T>(object sValue)
	{
		T objValue;

		objValue = default(T);
		if (sValue == null)
		{
			return (T)Null.SetNullValue((object)objValue);        }
		else if (objValue == null)
		{
			return (T)Object_SetValueEx(sValue, "String", false);        }
		else
		{
			return (T)Object_SetValueEx(sValue, objValue.GetType().Name, false);        }
	}

	/// <summary>
	/// This converts inputValue to the type named by outputType. The name is matched
	/// case-insensitively against the cs_Type_* aliases, and an input already of that alias group
	/// is returned as is. When conversion fails, the result is DBNull if bForDB is set and
	/// otherwise a Null.* marker ((byte)0 for Byte). The generic wrappers screen out null before
	/// calling this.
	/// </summary>
	public static object Object_SetValueEx(object inputValue, string outputType, bool bForDB = false)
	{
		object returnValue = null;
		string inputType = null;
		if (inputValue != null)
		{
			inputType = inputValue.GetType().Name.ToUpper();
		}

		outputType = outputType.ToUpper();
		if (inputType == outputType)
		{
			return inputValue;
		}
		else
		{
			if (cs_Type_DateTime.Contains(outputType))
			{
				if (cs_Type_DateTime.Contains(inputType))
				{
					return inputValue;
				}

				DateTime dTemp = DateTime.MinValue;
				if (!Date_TryParseEx(inputValue.ToString(), ref dTemp))
				{
					if (bForDB)
					{
						returnValue = System.DBNull.Value;
					}
					else
					{
						returnValue = Null.NullDate;
					}
				}
				else
				{
					returnValue = dTemp;
				}
			}
			else if (cs_Type_Long.Contains(outputType))
			{
				if (cs_Type_Long.Contains(inputType))
				{
					return inputValue;
				}

				if (inputValue != null)
				{
					// Group separators are removed first, so "1,234" becomes "1234".
					inputValue = inputValue.ToString().Replace(CS_DIGIT_GROUP_SYMBOL, "");
				}
				// IsNumeric accepts only unsigned digit strings, so "-5" or "12.5" take the
				// failure path. Values outside the target range make decimal.ToInt64, ToInt32,
				// ToInt16 or ToByte throw OverflowException, which is not caught here.
				if (IsNumeric(inputValue))
				{
					returnValue = decimal.ToInt64(decimal.Parse(inputValue.ToString()));
				}
				else if (bForDB)
				{
					returnValue = System.DBNull.Value;
				}
				else
				{
					returnValue = Null.NullLong;
				}
			}
			else if (cs_Type_Integer.Contains(outputType))
			{
				if (cs_Type_Integer.Contains(inputType))
				{
					return inputValue;
				}

				if (inputValue != null)
				{
					inputValue = inputValue.ToString().Replace(CS_DIGIT_GROUP_SYMBOL, "");
				}
				if (IsNumeric(inputValue))
				{
					returnValue = decimal.ToInt32(decimal.Parse(inputValue.ToString()));
				}
				else if (bForDB)
				{
					returnValue = System.DBNull.Value;
				}
				else
				{
					returnValue = Null.NullInteger;
				}
			}
			else if (cs_Type_Short.Contains(outputType))
			{
				if (cs_Type_Short.Contains(inputType))
				{
					return inputValue;
				}

				if (inputValue != null)
				{
					inputValue = inputValue.ToString().Replace(CS_DIGIT_GROUP_SYMBOL, "");
				}
				if (IsNumeric(inputValue))
				{
					returnValue = decimal.ToInt16(decimal.Parse(inputValue.ToString()));
				}
				else if (bForDB)
				{
					returnValue = System.DBNull.Value;
				}
				else
				{
					returnValue = Null.NullShort;
				}
			}
			else if (cs_Type_Byte.Contains(outputType))
			{
				if (cs_Type_Byte.Contains(inputType))
				{
					return inputValue;
				}

				if (inputValue != null)
				{
					inputValue = inputValue.ToString().Replace(CS_DIGIT_GROUP_SYMBOL, "");
				}
				if (IsNumeric(inputValue))
				{
					returnValue = decimal.ToByte(decimal.Parse(inputValue.ToString()));
				}
				else if (bForDB)
				{
					returnValue = System.DBNull.Value;
				}
				else
				{
					returnValue = (byte)0;
				}
			}
			else if (cs_Type_Double.Contains(outputType))
			{
				if (cs_Type_Double.Contains(inputType))
				{
					return inputValue;
				}

				if (inputValue != null)
				{
					inputValue = inputValue.ToString().Replace(CS_DIGIT_GROUP_SYMBOL, "");
				}
				// The Double and Decimal branches also accept the IsDecimal pattern; e.g.
				// "1,234.5" becomes "1234.5" and parses with the current culture.
				if (IsNumeric(inputValue) || IsDecimal(inputValue))
				{
					returnValue = double.Parse(inputValue.ToString());
				}
				else if (bForDB)
				{
					returnValue = System.DBNull.Value;
				}
				else
				{
					returnValue = Null.NullDouble;
				}
			}
			else if (cs_Type_Single.Contains(outputType))
			{
				if (cs_Type_Single.Contains(inputType))
				{
					return inputValue;
				}

				if (inputValue != null)
				{
					inputValue = inputValue.ToString().Replace(CS_DIGIT_GROUP_SYMBOL, "");
				}
				if (IsNumeric(inputValue))
				{
					returnValue = float.Parse(inputValue.ToString());
				}
				else if (bForDB)
				{
					returnValue = System.DBNull.Value;
				}
				else
				{
					returnValue = Null.NullSingle;
				}
			}
			else if (cs_Type_Decimal.Contains(outputType))
			{
				if (cs_Type_Decimal.Contains(inputType))
				{
					return inputValue;
				}

				if (inputValue != null)
				{
					inputValue = inputValue.ToString().Replace(CS_DIGIT_GROUP_SYMBOL, "");
				}
				if (IsNumeric(inputValue) || IsDecimal(inputValue))
				{
					returnValue = decimal.Parse(inputValue.ToString());
				}
				else if (bForDB)
				{
					returnValue = System.DBNull.Value;
				}
				else
				{
					returnValue = Null.NullDecimal;
				}
			}
			else if (cs_Type_String.Contains(outputType))
			{
				if (cs_Type_String.Contains(inputType))
				{
					return inputValue;
				}

				if (object.ReferenceEquals(inputValue, DBNull.Value) || inputValue == null)
				{
					returnValue = "";
				}
				else if (inputType.EndsWith("[]"))
				{
					returnValue = ArrayToString(new object[] { inputValue });

				}
				else
				{
					returnValue = inputValue.ToString();
				}

				// For database use, an empty string becomes DBNull.
				if (bForDB && string.IsNullOrEmpty((string)returnValue))
				{
					returnValue = System.DBNull.Value;
				}
			}
			else if (cs_Type_Boolean.Contains(outputType))
			{
				if (cs_Type_Boolean.Contains(inputType))
				{
					return inputValue;
				}

				if (object.ReferenceEquals(inputValue, DBNull.Value) || inputValue == null)
				{
					returnValue = false;
				}
				else
				{
					bool bTemp = false;
					// bool.TryParse handles "True" and "False". Otherwise YES, Y, TRUE, T and 1 in
					// any case give true and everything else false; null or DBNull gives false.
					if (!bool.TryParse(inputValue.ToString(), out bTemp))
					{
						switch (inputValue.ToString().ToUpper())
						{
							case "YES":
							case "Y":
							case "TRUE":
							case "T":
							case "1":
								returnValue = true;
								break;
							default:
								returnValue = false;
								break;
						}
					}
					else
					{
						returnValue = bTemp;
					}
				}
			}
			else if ("GUID".Contains(outputType))
			{
				if (string.IsNullOrEmpty(inputValue.ToString()))
				{
					returnValue = Null.NullGuid;
				}
				else
				{
					try
					{
						returnValue = new Guid(inputValue.ToString());
					}
					catch
					{
						returnValue = Null.NullGuid;
					}
				}

				// Empty or malformed text becomes Null.NullGuid, which is swapped for DBNull when
				// bForDB is set.
				if (bForDB && (Guid)returnValue == Null.NullGuid)
				{
					returnValue = System.DBNull.Value;
				}
			}
			else if (object.ReferenceEquals(inputValue, DBNull.Value))
			{
				returnValue = null;
			}
			else
			{
				returnValue = inputValue;
			}
		}

		return returnValue;
	}

	public static string Object_GetDisplayValue(object objSource)
	{
		return Object_GetDisplayValue(objSource, "");
	}

	public static string Object_GetDisplayValue(object objSource, string sNullValue)
	{
		return Object_GetDisplayValue(objSource, sNullValue, true);
	}

	/// <summary>
	/// bool is tested before the null check, so a bool always shows "Yes" or "No". Null values (as
	/// judged by Null.IsNull) show sNullValue, and dates show dd/MM/yyyy or the culture's short
	/// date.
	/// </summary>
	public static string Object_GetDisplayValue(object objSource, string sNullValue, bool bFormat)
	{
		if ((objSource is bool))
		{
			if (Convert.ToBoolean(objSource))
			{
				return "Yes";
			}
			return "No";
		}

		if (Null.IsNull(objSource))
		{
			return sNullValue;
		}
		if ((objSource is DateTime))
		{
			if (bFormat)
			{
				DateTime dtValue = Convert.ToDateTime(objSource);
				return dtValue.ToString(CS_DISPLAY_DATE_FORMAT);
			}
			return Convert.ToDateTime(objSource).ToShortDateString();
		}
		// Only non-string values whose text is all digits are reformatted: 1234 gives
		// FormatNumberEx(1234, 4), which is "1,234". 12.5m or -3 fail IsNumeric and are shown by
		// ToString.
		if (bFormat && !(objSource is string) && IsNumeric(objSource))
		{
			objSource = FormatNumberEx(Convert.ToDecimal(objSource), 4);
		}
		return objSource.ToString();
	}

	public static bool IsNumeric(object inputString)
	{
		// This matches one or more ASCII digits only; a sign, a decimal point or "" fail. A null
		// argument throws at ToString.
		return Regex.IsMatch(inputString.ToString(), "^[0-9]+$");
	}

	public static bool IsDecimal(object inputString)
	{
		// The pattern accepts an optional sign with ',' grouping and '.' decimals ("1,234.56"),
		// '.' or space grouping with ',' decimals ("1.234,56"), or plain digits with either
		// separator ("12,5").
		return Regex.IsMatch(inputString.ToString(), @"^[-+]?(\d{1,3}((,\d{3})*(\.\d+)?|([.\s]\d{3})*(,\d+)?)|\d+([,\.]\d+)?)$");
	}


	public static string Enum_GetName(System.Enum eValue)
	{
		return System.Enum.GetName(eValue.GetType(), eValue);
	}

	/// <summary>
	/// A positive iDecimal formats with that many decimals and then trims trailing zeros: 1234.5
	/// with 4 gives "1,234.5000" and then "1,234.5". Zero or less divides by 10^-iDecimal and shows
	/// whole numbers: 1234567 with -3 gives 1234.567 and then "1,235".
	/// </summary>
	public static string FormatNumberEx(decimal objSource, short iDecimal)
	{
		string sFormat = "#,##0";
		if (iDecimal > 0)
		{
			sFormat += "." + new string('0', iDecimal);
		}
		else if (iDecimal <= 0)
		{
			objSource /= (decimal)Math.Pow(10, -iDecimal);
			sFormat = "#,##0";
		}
		string sResult = objSource.ToString(sFormat);
		string sSeperator = null;
		sSeperator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		// The decimal separator is located using the current culture, because that culture wrote
		// it in ToString.
		int iDot = sResult.ToString().LastIndexOf(sSeperator);
		if (iDot > -1)
		{
			string sSub = sResult.ToString().Substring(iDot);
			while (!string.IsNullOrEmpty(sSub))
			{
				if (sSub.Substring(sSub.Length - 1) != "0")
				{
					break;
				}
				sSub = sSub.Substring(0, sSub.Length - 1);
			}
			// When every decimal digit was zero, the lone separator is removed as well, so
			// "5.0000" becomes "5".
			if (sSub == sSeperator)
			{
				sSub = "";
			}

			sResult = sResult.Substring(0, iDot) + sSub;
			if (sResult.Length == 0)
			{
				sResult = "0";
			}
		}

		return sResult;
	}

	/// <summary>
	/// With bSuppressNull, midnight returns "", so a time of 00:00 cannot be told apart from no
	/// time.
	/// </summary>
	public static string Time_GetValue(DateTime objSource, bool bSuppressNull = true)
	{
		string sResult = objSource.ToString("HH:mm");
		if (bSuppressNull && sResult == "00:00")
		{
			sResult = "";
		}
		return sResult;
	}

	public static void DateTime_SetValue(string objSource, ref DateTime objDest)
	{
		// Unparsable text gives Null.NullDate.
		objDest = Date_ParseEx(objSource);
	}

	/// <summary>
	/// The property is looked up case-insensitively through Object_GetProperty; a missing or
	/// write-only property yields null. A null object throws ArgumentNullException.
	/// </summary>
	public static object Object_GetPropertyValue(object objObject, string sPropertyName)
	{
		if (objObject == null)
		{
			throw new ArgumentNullException("objObject");
		}

		PropertyInfo objPropertyInfo = Object_GetProperty(objObject.GetType(), sPropertyName);

		object objValue = null;
		if (objPropertyInfo != null && objPropertyInfo.CanRead)
		{
			objValue = objPropertyInfo.GetValue(objObject, null);
		}
		return objValue;
	}

	public static object Object_GetPropertyValue(object objObject, int iPropertyIndex)
	{
		if (objObject == null)
		{
			throw new ArgumentNullException("objObject");
		}

		System.Type objType = objObject.GetType();
		// The index is into the list from CBO.GetPropertyInfo, and an out-of-range index throws.
		PropertyInfo objPropertyInfo = (PropertyInfo)CBO.GetPropertyInfo(objType)[iPropertyIndex];
		if (objPropertyInfo == null)
		{
			return null;
		}
		return objPropertyInfo.GetValue(objObject, null);
	}

	/// <summary>
	/// An exact-case public property is tried first, then a case-insensitive scan of the CBO
	/// property list; null means not found.
	/// </summary>
	public static PropertyInfo Object_GetProperty(System.Type objType, string sPropertyName)
	{
		PropertyInfo objPropertyInfo = objType.GetProperty(sPropertyName);
		if (objPropertyInfo == null)
		{
			System.Collections.ArrayList arrProperty = CBO.GetPropertyInfo(objType);
			foreach (PropertyInfo objItem in arrProperty)
			{
				if ((objItem.Name.ToUpper() == sPropertyName.ToUpper()))
				{
					objPropertyInfo = objItem;
					break;
				}
			}
		}
		return objPropertyInfo;
	}

	/// <summary>
	/// An exact match returns its position in the CBO list; otherwise the case-insensitive overload
	/// runs and may rewrite sPropertyName.
	/// </summary>
	public static int Object_GetPropertyIndex(System.Type objType, ref string sPropertyName)
	{
		var arrProperty = CBO.GetPropertyInfo(objType);
		var objInfoProperty = objType.GetProperty(sPropertyName);
		if (objInfoProperty == null)
		{
			return Object_GetPropertyIndex(arrProperty, ref sPropertyName);
		}
		else
		{
			return arrProperty.IndexOf(objInfoProperty);
		}
	}

	public static int Object_GetPropertyIndex(System.Collections.ArrayList arrProperty, ref string sPropertyName)
	{
		PropertyInfo objInfoProperty = null;
		for (int i = 0; i <= arrProperty.Count - 1; i++)
		{
			objInfoProperty = (PropertyInfo)arrProperty[i];
			if ((objInfoProperty.Name.ToUpper() == sPropertyName.ToUpper()))
			{
				// The ref parameter is set to the property's real casing, e.g. "customername"
				// becomes "CustomerName".
				sPropertyName = objInfoProperty.Name;
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// When Object1's type has a PK property, its value is a ';' list of property names, and only
	/// those are compared. Otherwise every public property is compared with object.Equals. The
	/// PropertyInfo comes from Object1's type, so Object2 must be the same type.
	/// </summary>
	public static bool Object_Compare(object Object1, object Object2)
	{
		bool returnValue = true;

		PropertyInfo objPropertyInfo = default(PropertyInfo);
		objPropertyInfo = Object1.GetType().GetProperty("PK");

		if (objPropertyInfo != null)
		{
			// An empty PK value splits to one empty name, GetProperty("") finds nothing, and the
			// result is false.
			string[] arr = Convert.ToString(objPropertyInfo.GetValue(Object1, null)).Split(';');

			for (long i = 0; i <= arr.GetUpperBound(0); i++)
			{
				objPropertyInfo = Object1.GetType().GetProperty(arr[i]);
				if ((objPropertyInfo == null))
				{
					returnValue = false;
					break;
				}

				if (!object.Equals(objPropertyInfo.GetValue(Object1, null), objPropertyInfo.GetValue(Object2, null)))
				{
					returnValue = false;
					break;
				}
			}
		}

		if (Object1.GetType().GetProperty("PK") == null)
		{
			foreach (PropertyInfo objItem in Object1.GetType().GetProperties())
			{
				if (!object.Equals(objItem.GetValue(Object1, null), objItem.GetValue(Object2, null)))
				{
					returnValue = false;
					break;
				}
			}
		}

		return returnValue;
	}

	/// <summary>
	/// With T unconstrained, the call binds to the object overload, so the cached path is used and
	/// T needs a public parameterless constructor.
	/// </summary>
	public static T DataRow_FillObject<T>(DataRow dtRow)
	{
		T objTarget = Activator.CreateInstance<T>();
		DataRow_FillObject(dtRow, objTarget);
		return objTarget;
	}

	/// <summary>
	/// This maps a key built from the type name and column list to one column index per property,
	/// in GetProperties order (-1 for skipped properties). It is shared by all callers.
	/// </summary>
	static Dictionary<string, List<int>> m_cacheTableColumn = new Dictionary<string, List<int>>();
	public static void DataRow_FillObject(DataRow dtRow, object objObject)
	{
		System.Type objType = objObject.GetType();
		PropertyInfo objPropertyInfo = null;
		PropertyInfo[] arrProperty = objType.GetProperties();
		// The key is the type's short name plus the column names in order, e.g.
		// "Customer_Id,Name", so a table with reordered columns gets its own entry.
		string cacheKey = objType.Name + "_" + string.Join(",", dtRow.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
		List<int> arrColumnIndex = null;
		int iColumnIndex = 0;
		if (m_cacheTableColumn != null && m_cacheTableColumn.ContainsKey(cacheKey))
		{
			arrColumnIndex = m_cacheTableColumn[cacheKey];

			// On a cache hit, arrProperty[i] and arrColumnIndex[i] are matched by position, which
			// relies on GetProperties returning the same order as when the entry was built.
			for (int i = 0; i <= arrColumnIndex.Count - 1; i++)
			{
				iColumnIndex = arrColumnIndex[i];
				if (iColumnIndex != -1)
				{
					Object_SetPropertyValue(ref objObject, arrProperty[i], dtRow[iColumnIndex]);
				}
			}
		}
		else
		{
			arrColumnIndex = new List<int>();
			int p;

			// The first time a type and column layout are seen, each writable property is matched
			// to a column by name, the value is set, and the index (or -1) is recorded for the
			// cache.
			for (p = 0; p <= arrProperty.Length - 1; p++)
			{
				objPropertyInfo = arrProperty[p];
				iColumnIndex = 0;
				if (objPropertyInfo.CanWrite)
				{
					iColumnIndex = dtRow.Table.Columns.IndexOf(objPropertyInfo.Name);
					if (iColumnIndex > -1)
					{
						Object_SetPropertyValue(ref objObject, objPropertyInfo, dtRow[iColumnIndex]);
					}
				}
				else
				{
					iColumnIndex = -1;
				}

				arrColumnIndex.Add(iColumnIndex);
			}

			if (m_cacheTableColumn == null)
			{
				m_cacheTableColumn = new Dictionary<string, List<int>>();
			}
			m_cacheTableColumn.Add(cacheKey, arrColumnIndex);
		}
	}

	/// <summary>
	/// DBNull goes through Null.SetNull. Otherwise a direct set is tried first; on failure the
	/// value is converted to the property type. Example: a boxed Int64 3 for an Int32 property
	/// fails the direct set, then Convert.ChangeType gives 3.
	/// </summary>
	public static void Object_SetPropertyValue(ref object objObject, PropertyInfo objPropertyInfo, object objValue)
	{
		if (objValue == DBNull.Value)
		{
			objPropertyInfo.SetValue(objObject, Null.SetNull(objPropertyInfo), null);
			return;
		}

		try
		{
			objPropertyInfo.SetValue(objObject, objValue, null);
		}
		catch
		{
			System.Type colType = null;
			colType = objPropertyInfo.PropertyType;
			try
			{
				// Enum properties accept either digit text (converted with Convert.ToInt32) or an
				// integral value passed to Enum.ToObject.
				if (colType.IsEnum)
				{
					if (IsNumeric(objValue))
					{
						objPropertyInfo.SetValue(objObject, Enum.ToObject(colType, Convert.ToInt32(objValue)), null);
					}
					else
					{
						objPropertyInfo.SetValue(objObject, Enum.ToObject(colType, objValue), null);
					}
				}
				else
				{
					objPropertyInfo.SetValue(objObject, Convert.ChangeType(objValue, colType), null);
				}
			}
			catch
			{
				// As a last attempt, booleans go through Convert.ToBoolean; for other types the
				// second ChangeType failure propagates to the caller.
				if (colType.Name == "Boolean")
				{
					objPropertyInfo.SetValue(objObject, Convert.ToBoolean(objValue), null);
				}
				else
				{
					objPropertyInfo.SetValue(objObject, Convert.ChangeType(objValue, colType), null);
				}
			}
		}
	}

	public static object DataRow_FillObject(DataRow dtRow, System.Type objType)
	{
		// The type needs a public parameterless constructor for Activator.CreateInstance.
		object objTarget = Activator.CreateInstance(objType);

		DataRow_FillObject(dtRow, objTarget);

		return objTarget;
	}

	/// <summary>
	/// An empty table returns null rather than an empty list, so callers must check for null.
	/// </summary>
	public static System.Collections.Generic.List<object> DataTable_FillList(System.Data.DataTable dtTable, System.Type objType)
	{
		if (dtTable.Rows.Count == 0)
		{
			return null;
		}
		System.Collections.Generic.List<object> lstObject = new System.Collections.Generic.List<object>();
		object objItem;
		foreach (System.Data.DataRow dtRow in dtTable.Rows)
		{
			objItem = System.Activator.CreateInstance(objType);
			DataRow_FillObject(dtRow, objItem);
			lstObject.Add(objItem);
		}
		return lstObject;
	}

	public static System.Collections.Generic.List<T> DataTable_FillList<T>(System.Data.DataTable dtTable)
	{
		if (dtTable.Rows.Count == 0)
		{
			return null;
		}
		System.Collections.Generic.List<T> lstObject = new System.Collections.Generic.List<T>();
		T objItem;
		foreach (System.Data.DataRow dtRow in dtTable.Rows)
		{
			objItem = System.Activator.CreateInstance<T>();
			DataRow_FillObject(dtRow, objItem);
			lstObject.Add(objItem);
		}
		return lstObject;
	}

	/// <summary>
	/// The text must match sFormat exactly, using invariant culture names.
	/// </summary>
	public static bool Date_TryParseEx(string sValue, string sFormat, ref DateTime dReturn)
	{
		if (DateTime.TryParseExact(sValue, sFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal, out dReturn))
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// The exact formats are tried in order: edit date-time, display date-time, edit date, display
	/// date. The fallback DateTime.TryParse uses the current culture and also accepts a bare time
	/// such as "08:30" with today's date.
	/// </summary>
	public static bool Date_TryParseEx(string sValue, ref DateTime dReturn)
	{
		if (DateTime.TryParseExact(sValue, CS_EDIT_DATETIME_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal, out dReturn))
		{
			return true;
		}
		else if (DateTime.TryParseExact(sValue, CS_DISPLAY_DATETIME_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal, out dReturn))
		{
			return true;
		}
		else if (DateTime.TryParseExact(sValue, CS_EDIT_DATE_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal, out dReturn))
		{
			return true;
		}
		else if (DateTime.TryParseExact(sValue, CS_DISPLAY_DATE_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal, out dReturn))
		{
			return true;
		}
		else if (DateTime.TryParse(sValue, out dReturn))
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// The method normalizes short date input in place. A string that parses as-is and has at most
	/// 4 characters is left alone; otherwise spaces and dashes become '/'. ddMMyyyy gets slashes;
	/// ddMMyy expands its two-digit year by parsing "01/01/yy" with the current culture; ddMM,
	/// dd/MM and a day number below 32 get the current month and year filled in, with the year
	/// omitted when bShortDate is set.
	/// </summary>
	public static void Date_FixString(ref string sValue, bool bShortDate = false)
	{
		DateTime tmpDate;
		if (!(DateTime.TryParse(sValue, out tmpDate)) || sValue.Length > 4)
		{
			sValue = sValue.Replace(" ", "/");
			sValue = sValue.Replace("-", "/");

			if (sValue.Length == 8 && Regex.IsMatch(sValue, @"\b\d{8}\b"))
			{
				sValue = sValue.Substring(0, 2) + "/" + sValue.Substring(2, 2) + "/" + sValue.Substring(4, 4);
			}
			else if (sValue.Length == 6 && Regex.IsMatch(sValue, @"\b\d{6}\b"))
			{
				DateTime mDateTime = DateTime.Parse("01/01/" + sValue.Substring(4, 2));
				sValue = sValue.Substring(0, 2) + "/" + sValue.Substring(2, 2) + "/" + mDateTime.Year;
			}
			else if (sValue.Length == 4 && Regex.IsMatch(sValue, @"\b\d{4}\b"))
			{
				sValue = sValue.Substring(0, 2) + "/" + sValue.Substring(2, 2);
				if (bShortDate == false)
				{
					sValue += "/" + System.DateTime.Today.Year;
				}
			}
			else if (sValue.Length == 5 && Regex.IsMatch(sValue, @"\b\d{2}\/\d{2}\b"))
			{
				if (bShortDate == false)
				{
					sValue += "/" + System.DateTime.Today.Year;
				}
			}
			else if (sValue.Length == 2 && Regex.IsMatch(sValue, @"\b\d{2}\b") && (int.Parse(sValue) < 32))
			{
				sValue = sValue + "/" + System.DateTime.Today.Month.ToString().PadLeft(2, '0');

				if (bShortDate == false)
				{
					sValue = sValue + "/" + System.DateTime.Today.Year;
				}
			}

		}
	}

	/// <summary>
	/// The conversion assumes hours before minutes: "0830" becomes "08:30", "830" becomes "8:30"
	/// and "08" becomes "08:00". Any other non-empty text is left unchanged.
	/// </summary>
	public static void Time_FixString(ref string sValue)
	{
		DateTime tmpTime;
		if (!(DateTime.TryParse(sValue, out tmpTime)) || sValue.Length > 0)
		{
			if (sValue.Length == 4 && Regex.IsMatch(sValue, @"\b\d{4}\b"))
			{
				sValue = sValue.Substring(0, 2) + ":" + sValue.Substring(2, 2);
			}
			else if (sValue.Length == 3 && Regex.IsMatch(sValue, @"\b\d{3}\b"))
			{
				sValue = sValue.Substring(0, 1) + ":" + sValue.Substring(1, 2);
			}
			else if (sValue.Length == 2 && Regex.IsMatch(sValue, @"\b\d{2}\b"))
			{
				sValue += ":00";
			}
		}
	}

	/// <summary>
	/// An unparsable date returns DateTime.MinValue without looking at the time.
	/// </summary>
	public static System.DateTime Time_ParseEx(string dateValue, string timeValue)
	{
		DateTime mDateTime = DateTime.MinValue;
		if (Date_TryParseEx(dateValue, ref mDateTime))
		{
			return Time_ParseEx(mDateTime, timeValue);
		}
		return mDateTime;
	}

	/// <summary>
	/// The method combines the date part of dateValue with an HH:mm time. Each trailing '+' moves
	/// one day forward and each '-' one day back, so "01:30+" means 01:30 on the next day. Empty or
	/// unparsable time returns DateTime.MinValue.
	/// </summary>
	public static System.DateTime Time_ParseEx(System.DateTime dateValue, string timeValue)
	{
		DateTime mDateTime = DateTime.MinValue;
		if (timeValue != null)
		{
			timeValue = timeValue.Trim();
		}
		if (string.IsNullOrEmpty(timeValue))
		{
			return mDateTime;
		}

		while (timeValue.EndsWith("+"))
		{
			timeValue = timeValue.Substring(0, timeValue.Length - 1);
			dateValue = dateValue.AddDays(1);
		}
		while (timeValue.EndsWith("-"))
		{
			timeValue = timeValue.Substring(0, timeValue.Length - 1);
			dateValue = dateValue.AddDays(-1);
		}
		Time_FixString(ref timeValue);
		// None of the exact date formats match a bare time; it parses through the
		// DateTime.TryParse fallback in Date_TryParseEx, and only its hour and minute are used.
		if (Date_TryParseEx(timeValue, ref mDateTime))
		{
			DateTime mDate = dateValue.Date;
			return mDate.AddHours(mDateTime.Hour).AddMinutes(mDateTime.Minute);
		}
		return mDateTime;
	}

	/// <summary>
	/// This is the inverse of Time_ParseEx: one '+' (or '-') is appended per day the time lies
	/// after (or before) dateValue, e.g. two days later at 06:00 gives "06:00++". When Null.IsNull
	/// reports the time null, the result is "".
	/// </summary>
	public static string Time_ToStringEx(DateTime dateValue, DateTime timeValue)
	{
		string strTimeValue = null;
		if (Null.IsNull(timeValue))
		{
			strTimeValue = "";
		}
		else
		{
			strTimeValue = timeValue.ToString(CS_DISPLAY_TIME_FORMAT);
			if (timeValue.Date > dateValue.Date)
			{
				string tmpTime = "";
				strTimeValue += tmpTime.PadRight(Convert.ToInt32((timeValue.Date - dateValue.Date).TotalDays), '+');
			}
			else if (timeValue.Date < dateValue.Date)
			{
				string tmpTime = "";
				strTimeValue += tmpTime.PadRight(Convert.ToInt32((dateValue.Date - timeValue.Date).TotalDays), '-');
			}
		}

		return strTimeValue;
	}

	/// <summary>
	/// The text must match sFormat exactly; otherwise Null.NullDate is returned.
	/// </summary>
	public static DateTime Date_ParseEx(string sValue, string sFormat)
	{
		DateTime dReturn;
		dReturn = default(DateTime);
		if (DateTime.TryParseExact(sValue, sFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal, out dReturn))
		{
			return dReturn;
		}
		else
		{
			return Null.NullDate;
		}
	}

	/// <summary>
	/// Unparsable text gives Null.NullDate.
	/// </summary>
	static DateTime Date_ParseEx(string sValue)
	{
		DateTime dReturn;
		dReturn = default(DateTime);
		if (Date_TryParseEx(sValue, ref dReturn))
		{
			return dReturn;
		}
		else if (DateTime.TryParse(sValue, out dReturn))
		{
			return dReturn;
		}
		else
		{
			return Null.NullDate;
		}
	}

	/// <summary>
	/// Each element's Clone result is cast back to T in a new list; a null list throws.
	/// </summary>
	public static System.Collections.Generic.List<T> List_Clone<T>(System.Collections.Generic.List<T> originList)
		where T : System.ICloneable
	{
		return originList.Select(i => (T)i.Clone()).ToList();
	}

	/// <summary>
	/// The value is rounded to a multiple of dRound and pushed up if it fell below the value, so it
	/// effectively rounds up. With dRound 0.5, 12.1 gives 24.2, then 24, then 12.0, which is below
	/// 12.1, so the result is 12.5. dRound 0 throws DivideByZeroException.
	/// </summary>
	public static decimal Decimal_Round(decimal dValue, decimal dRound)
	{
		decimal dTemp = 1 / dRound;
		decimal dReturn = Math.Round(dValue * dTemp) / dTemp;
		if (dReturn < dValue)
		{
			dReturn = dReturn + dRound;
		}

		return dReturn;
	}

	public static bool IsDBNull(object p)
	{
		// DBNull.Value is a singleton, so reference equality is enough.
		return p == DBNull.Value;
	}

	/// <summary>
	/// As an extension method on object, this checks the boxed runtime type: "5" is false, and a
	/// boxed int? with a value counts as int.
	/// </summary>
	public static bool IsNumber(this object value)
	{
		return value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint || value is long || value is ulong || value is float || value is double || value is decimal;
	}

	/// <summary>
	/// This removes every character in the NonSpacingMark category after FormD decomposition, and
	/// maps Đ and đ (which do not decompose) to D and d.
	/// </summary>
	public static string String_GetUnsign(string s)
	{
		string normalizedString = s.Normalize(NormalizationForm.FormD);
		StringBuilder stringBuilder = new StringBuilder();

		for (int i = 0; i < normalizedString.Length; i++)
		{
			UnicodeCategory unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(normalizedString[i]);
			if (unicodeCategory != UnicodeCategory.NonSpacingMark)
			{
				stringBuilder.Append(normalizedString[i]);
			}
		}

		stringBuilder = stringBuilder.Replace('Đ', 'D');
		stringBuilder = stringBuilder.Replace('đ', 'd');
		return stringBuilder.ToString().Normalize(NormalizationForm.FormD);
	}

	/// <summary>
	/// Only the year and month fields count, and the result is absolute: Dec of one year and Jan of
	/// the next give |(1-12) + 12| = 1, whatever the days.
	/// </summary>
	public static int DateTime_MonthDiff(DateTime lValue, DateTime rValue)
	{
		return Math.Abs((lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year));
	}
}
