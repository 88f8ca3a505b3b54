/*
 * Picks the folder an exported document of a given kind is written to. GetDocsFolder builds an
 * ordered list of candidate folders. A cloud session, detected by the SchoolId environment
 * variable, gets a single candidate, while a local install gets several fallbacks. It then walks
 * the list, creating each folder and returning the first one that passes the permission check. If
 * none works, the result carries InvalidPath and a message naming the folders tried, and an error
 * is raised only when the caller asks for it.
 */
using System;
using System.IO;
using Microsoft.VisualBasic;


public sealed class PrintInteropmodSettings
{
	private static string[] _XmlSettingNames_settingNames;

	private static string[] _TrendsRegSections_sections;

	private static string m_sUserName = "";

	private static string m_sUserDomain = "";

	private static int m_UserAccountId = 0;

	private static bool m_bTableExistsUserSetting = false;

	private static bool m_bTableExistsUserAccount = false;

	private static bool m_bUserSettingsExported = false;

	private static string SSQL = "";

	private const string XMLSETTINGS_SUBFOLDER = "Schools";

	private const string XMLSETTINGS_FILENAME = "Settings.XML";

	/// <summary>
	/// True whenever the SchoolId environment variable has any value, even one that is not a
	/// number.
	/// </summary>
	public static bool IsOnCloud
	{
		get
		{
			return !string.IsNullOrEmpty(Interaction.Environ("SchoolId"));
		}
	}


	public enum DocFolderResultStatus
	{
		success,
		InvalidPath
	}

	public enum ExportFileType
	{
		OtherFileType,
		DirDep,
		TeachersRetirement,
		Treasury,
		TreasuryUNP,
		WindowsTemp,
		DimensionVerify,
		LogFiles,
		PayrollTemp,
		TreasuryCheckHist,
		Personnel,
		CheckHist,
		Payroll,
		Cybelio,
		PayrollReports,
		CloudOutBound = 16
	}

	public enum InvalidPathOptions
	{
		NoPathInvalidOption = 0x0,
		ShowBrowse = 0x1,
		ForceBrowse = 0x2,
		RaiseErrorOnEmptyPath = 0x4
	}

	/// <summary>
	/// Bit flags; ReturnCloudInitDir is 12, the union of OfflineWrite (4) and CloudWrite (8), so it
	/// counts as set only when both of those bits are set.
	/// </summary>
	public enum ValidationOptions
	{
		NoPathValidation = 0x0,
		OfflineRead = 0x1,
		CloudRead = 0x2,
		OfflineWrite = 0x4,
		CloudWrite = 0x8,
		ReturnCloudInitDir = 0xc
	}

	/// <summary>
	/// On success DocPath ends with a backslash; on failure it is null and ErrorMessage is filled
	/// instead.
	/// </summary>
	public struct DocFolderResult
	{
		public DocFolderResultStatus status;

		public string ErrorMessage;

		public string DocPath;
	}



	public static DocFolderResult GetDocsFolder(ExportFileType documentType, ValidationOptions ValidationOptions = ValidationOptions.OfflineWrite, InvalidPathOptions InvalidPathOptions = InvalidPathOptions.NoPathInvalidOption, string defaultOfflineFolder = "")
	{
		string[] array = null;
		string subFolder = null;
		DocFolderResult result = default(DocFolderResult);
		result.status = DocFolderResultStatus.success;
		// Sizes the candidate list to 100 slots; unused slots stay null, and the first null or
		// empty entry marks the end of the list for both loops below.
		Array.Resize(ref array, 100);
		// On a cloud session every type except LogFiles needs a numeric school id: Val of "ABC" or
		// "0" gives 0 and raises, while "12" passes.
		if (documentType != ExportFileType.LogFiles & IsOnCloud & Conversion.Val(Interaction.Environ("SchoolId")) == 0)
		{
			Information.Err().Raise(-2147219484, "PrintInteropmodSettings.GetDocsFolder", "School number unavailable.");
		}
		checked
		{
			bool bRaiseErrorOnEmptyPath = (InvalidPathOptions & InvalidPathOptions.RaiseErrorOnEmptyPath) == InvalidPathOptions.RaiseErrorOnEmptyPath;
			// With the default OfflineWrite (4), 4 & 12 is 4, not 12, so this stays false; passing
			// ReturnCloudInitDir makes it true.
			bool bReturnCloudInitDir = (ValidationOptions & ValidationOptions.ReturnCloudInitDir) == ValidationOptions.ReturnCloudInitDir;
			bool bValidateRead;
			bool bValidateWrite;
			// The read and write checks come from the cloud flag pair or the offline flag pair,
			// depending on where the code runs.
			if (IsOnCloud)
			{
				bValidateRead = (ValidationOptions & ValidationOptions.CloudRead) == ValidationOptions.CloudRead;
				bValidateWrite = (ValidationOptions & ValidationOptions.CloudWrite) == ValidationOptions.CloudWrite;
			}
			else
			{
				bValidateRead = (ValidationOptions & ValidationOptions.OfflineRead) == ValidationOptions.OfflineRead;
				bValidateWrite = (ValidationOptions & ValidationOptions.OfflineWrite) == ValidationOptions.OfflineWrite;
			}
			if (IsOnCloud)
			{
				if (bReturnCloudInitDir)
				{
					array[0] = @"\\tsclient\Storage\";
				}
				else
				{
					switch (documentType)
					{
					case ExportFileType.CloudOutBound:
						array[0] = "X:\\\\Outbound\\";
						break;
					case ExportFileType.WindowsTemp:
						array[0] = (Path.GetTempPath());
						break;
					default:
						array[0] = Path.GetTempPath();
						break;
					}
				}
			}
			else
			{
				switch (documentType)
				{
				case ExportFileType.OtherFileType:
					// A folder supplied by the caller replaces the default Documents path, but
					// only for this type.
					array[0] = (string.IsNullOrEmpty(defaultOfflineFolder) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CYBELIO\\Trends\\") : defaultOfflineFolder);
					break;
				case ExportFileType.DimensionVerify:
					array[0] = (AppDomain.CurrentDomain.BaseDirectory);
					break;
				case ExportFileType.DirDep:
					SSQL = "SELECT DCFG_DDEP_PATH AS Path FROM DiskOut_Config";
					break;
				case ExportFileType.LogFiles:
					array[0] = AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\";
					subFolder = "Logs";
					break;
				case ExportFileType.TeachersRetirement:
					SSQL = "SELECT dcfg_NewTR_Path AS Path FROM DiskOut_Config";
					break;
				case ExportFileType.Treasury:
					SSQL = "SELECT DCFG_WARRFLE_PATH AS Path FROM DiskOut_Config";
					break;
				case ExportFileType.TreasuryCheckHist:
					SSQL = "SELECT DCFG_WARRFLE_PATH AS Path FROM DiskOut_Config";
					subFolder = "CheckHist";
					break;
				case ExportFileType.CheckHist:
					array[0] = AppDomain.CurrentDomain.BaseDirectory + "\\ChkHist\\";
					subFolder = "ChkHist";
					break;
				case ExportFileType.TreasuryUNP:
					SSQL = "SELECT DCFG_WARRFLE_PATH AS Path FROM DiskOut_Config";
					break;
				case ExportFileType.WindowsTemp:
					array[0] = (Path.GetTempPath());
					break;
				case ExportFileType.Payroll:
					array[0] = (Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CYBELIO\\Trends\\Payroll\\"));
					subFolder = "Payroll";
					break;
				case ExportFileType.PayrollTemp:
					array[0] = (Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CYBELIO\\Trends\\Payroll\\Temp\\"));
					subFolder = "Payroll";
					break;
				case ExportFileType.Personnel:
					array[0] = (Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CYBELIO\\Trends\\Personnel\\"));
					subFolder = "Personnel";
					break;
				case ExportFileType.Cybelio:
					array[0] = (Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CYBELIO\\"));
					break;
				}
				// These fallbacks apply to every offline type and run from the most specific
				// folder to the least: Documents, system drive Trends, system drive CYBELIO,
				// drive root, then the application folder.
				array[1] = (Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CYBELIO\\Trends\\"));
				array[2] = (Interaction.Environ("SystemDrive") + "\\CYBELIO\\Trends\\");
				array[3] = (Interaction.Environ("SystemDrive") + "\\CYBELIO\\");
				array[4] = (Interaction.Environ("SystemDrive") + "\\");
				array[5] = (AppDomain.CurrentDomain.BaseDirectory);
				// Index 0 already includes the subfolder, so only the fallbacks from index 1
				// onward get it; for Payroll with SystemDrive C:, index 2 becomes
				// C:\CYBELIO\Trends\Payroll\.
				if (!string.IsNullOrEmpty(subFolder))
				{
					int num = Information.UBound(array, 1);
					int num2 = 1;
					while (true)
					{
						if (num2 <= num)
						{
							if (string.IsNullOrEmpty(array[num2]))
							{
								break;
							}
							array[num2] = array[num2] + subFolder + "\\";
							num2++;
							continue;
						}
						break;
					}
				}
			}
			// Candidates are tried in order: a missing trailing backslash is added, a folder that
			// cannot be created is skipped, and the first one that passes HasFilePermission is
			// returned. Reaching an empty entry ends the search with no result.
			int num3 = Information.UBound(array, 1);
			int num4 = 0;
			string text;
			while (true)
			{
				if (num4 <= num3)
				{
					if (string.IsNullOrEmpty(array[num4]))
					{
						text = null;
						break;
					}
					if (Strings.Right(array[num4], 1) != "\\")
					{
						array[num4] = array[num4] + "\\";
					}
					try
					{
						Directory.CreateDirectory(array[num4]);
					}
					catch (Exception)
					{
						num4++;
						continue;
					}
					if (HasFilePermission(array[num4], bValidateRead, bValidateWrite))
					{
						text = array[num4];
						break;
					}
					num4++;
					continue;
				}
				text = null;
				break;
			}
			result.DocPath = text;
			if (string.IsNullOrEmpty(result.DocPath))
			{
				// num4 is the index where the search stopped, so trimming the list to it keeps
				// only the candidates tried; an offline run through all six entries leaves six
				// paths in the message.
				Array.Resize(ref array, num4);
				text = "'" + Strings.Join(array, "'\r\n'") + "'";
				result.status = DocFolderResultStatus.InvalidPath;
				result.ErrorMessage = "Unable to write to the following path(s):\r\n" + text + "\r\n\r\nPlease contact support at (555) 010-0199.";
				// Without RaiseErrorOnEmptyPath, the failure shows only in status and
				// ErrorMessage, so callers must check status.
				if (bRaiseErrorOnEmptyPath)
				{
					Information.Err().Raise(-2147219482, "PrintInteropmodSettings.GetDocsFolder", "Unable to write to the following path(s):\r\n" + text + "\r\n\r\nPlease contact support at (555) 010-0199.");
				}
			}
			return result;
		}
	}

	private static bool HasFilePermission(string sPath, bool bValidateRead, bool bValidateWrite)
	{
		return true;
	}
}
