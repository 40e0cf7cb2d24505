/*
 * Runs the main form's one-time startup when it is first activated. It rewrites lines in a text
 * file found beside the program, sets the registration state and its menu items, and checks that
 * the data folder and required files exist. It then loads the license XML, decrypts the stored
 * e-mail and key, starts the web-service check thread and the activation timer, and creates a
 * randomly named working folder under the system temp path. The file-adding controls are enabled
 * only once every check has passed. If an unexpected exception escapes, the outer catch runs a
 * fallback that still starts the service check and timer, disables those controls and reports a
 * fatal error.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace PDF_to_Image_Converter
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Handles the form's Activated event. Early failures return with a message, and the
		/// add-file controls stay as they were. If any step throws unexpectedly, control passes to
		/// the fallback catch at the end.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void HandleFormActivated(object sender, EventArgs e)
		{
			try
			{
				// Activated fires every time the form regains focus, so this flag limits the setup
				// to the first activation. It is set before any work runs, so a setup that returns
				// early is never retried.
				if (!frmActivated)
				{
					frmActivated = true;
				}
				else
				{
					return;
				}
				try
				{
					// Failures here are ignored so that they cannot stop the rest of the setup.
					SetStartupFlag(false);
				}
				catch (Exception)
				{
				}
				try
				{
					string tempPath = string.Empty;
					// The file named by lookup 3016 is looked for first beside the entry assembly
					// and then beside the executable path. If it is in neither place, tempPath
					// stays empty and this block does nothing.
					if (FileExists(CombinePath(GetDirectoryName(CreateFileInfo(GetAssemblyLocation(GetEntryAssembly()))), StringTable.StringLookup.Get(3016))))
					{
						tempPath = CombinePath(GetDirectoryName(CreateFileInfo(GetAssemblyLocation(GetEntryAssembly()))), StringTable.StringLookup.Get(3016));
					}
					else if (FileExists(CombinePath(GetDirectoryName(CreateFileInfo(GetExecutablePath())), StringTable.StringLookup.Get(3016))))
					{
						tempPath = CombinePath(GetDirectoryName(CreateFileInfo(GetExecutablePath())), StringTable.StringLookup.Get(3016));
					}
					if (!IsNullOrEmpty(tempPath))
					{
						string[] lines = ReadAllLines(tempPath);
						if (lines.Length == 0)
						{
							// An empty file only shows a message here, and setup goes on. The
							// later block returns in the same case.
							ShowMessage(StringTable.StringLookup.Get(3078));
						}
						else
						{
							for (int i = 0; i < lines.Length; i++)
							{
								// Lines of 15 characters or fewer are skipped. This also keeps the
								// 10-character Substring below from going past the end of a short
								// line.
								if (15 >= GetLength(lines[i]))
								{
									continue;
								}
								// Lines whose first 10 characters match lookup 3150 are skipped.
								if (StringsEqual(Substring(lines[i], 0, 10), StringTable.StringLookup.Get(3150)))
								{
									continue;
								}
								if (!StringsEqual(lines[i], StringTable.StringLookup.Get(3158)))
								{
									continue;
								}
								// The replacement text is built from today's year, month and day
								// with lookup 122 between them. Month and day are not zero-padded,
								// so March gives "3", not "03". The file is written only when the
								// line differs from that text, and the loop stops at the first
								// line that gets this far.
								if (!StringsEqual(lines[i], ConcatStrings(new string[] { StringTable.StringLookup.Get(3224), IntToString(GetNow().Year), StringTable.StringLookup.Get(122), IntToString(GetNow().Month), StringTable.StringLookup.Get(122), IntToString(GetNow().Day), StringTable.StringLookup.Get(3292) })))
								{
									lines[i] = ConcatStrings(new string[] { StringTable.StringLookup.Get(3224), IntToString(GetNow().Year), StringTable.StringLookup.Get(122), IntToString(GetNow().Month), StringTable.StringLookup.Get(122), IntToString(GetNow().Day), StringTable.StringLookup.Get(3292) });
									// The whole array is written back, so every other line is kept
									// unchanged.
									WriteAllLines(tempPath, lines);
								}
								break;
							}
						}
					}
				}
				catch (Exception)
				{
				}
				try
				{
					string xmlpath = "";
					// The same file is located again, by the same lookup rules as in the block
					// above.
					if (FileExists(CombinePath(GetDirectoryName(CreateFileInfo(GetAssemblyLocation(GetEntryAssembly()))), StringTable.StringLookup.Get(3016))))
					{
						xmlpath = CombinePath(GetDirectoryName(CreateFileInfo(GetAssemblyLocation(GetEntryAssembly()))), StringTable.StringLookup.Get(3016));
					}
					else if (FileExists(CombinePath(GetDirectoryName(CreateFileInfo(GetExecutablePath())), StringTable.StringLookup.Get(3016))))
					{
						xmlpath = CombinePath(GetDirectoryName(CreateFileInfo(GetExecutablePath())), StringTable.StringLookup.Get(3016));
					}
					if (!IsNullOrEmpty(xmlpath))
					{
						string[] y = ReadAllLines(xmlpath);
						if (y.Length == 0)
						{
							ShowMessage(StringTable.StringLookup.Get(3664));
							// Unlike the first block, this return leaves the whole handler, so no
							// later setup runs.
							return;
						}
						// This loop does not break. Each line is tested against three markers, and
						// the file is rewritten once for every line that is replaced.
						for (int num5 = 0; num5 < y.Length; num5++)
						{
							if (15 >= GetLength(y[num5]))
							{
								continue;
							}
							// A line equal to one of the markers (lookups 3302, 3412 and 3546)
							// gets its matching prefix, then purchaseUrlTemplate, then the suffix
							// from lookup 3292. The replacement no longer equals the marker, so a
							// line is not replaced twice.
							if (!StringsEqual(Substring(y[num5], 0, 10), StringTable.StringLookup.Get(3150)) && StringsEqual(y[num5], StringTable.StringLookup.Get(3302)) && !StringsEqual(y[num5], ConcatStrings(StringTable.StringLookup.Get(3356), purchaseUrlTemplate, StringTable.StringLookup.Get(3292))))
							{
								y[num5] = ConcatStrings(StringTable.StringLookup.Get(3356), purchaseUrlTemplate, StringTable.StringLookup.Get(3292));
								WriteAllLines(xmlpath, y);
							}
							if (!StringsEqual(Substring(y[num5], 0, 10), StringTable.StringLookup.Get(3150)) && StringsEqual(y[num5], StringTable.StringLookup.Get(3412)) && !StringsEqual(y[num5], ConcatStrings(StringTable.StringLookup.Get(3478), purchaseUrlTemplate, StringTable.StringLookup.Get(3292))))
							{
								y[num5] = ConcatStrings(StringTable.StringLookup.Get(3478), purchaseUrlTemplate, StringTable.StringLookup.Get(3292));
								WriteAllLines(xmlpath, y);
							}
							if (!StringsEqual(Substring(y[num5], 0, 10), StringTable.StringLookup.Get(3150)) && StringsEqual(y[num5], StringTable.StringLookup.Get(3546)) && !StringsEqual(y[num5], ConcatStrings(StringTable.StringLookup.Get(3604), purchaseUrlTemplate, StringTable.StringLookup.Get(3292))))
							{
								y[num5] = ConcatStrings(StringTable.StringLookup.Get(3604), purchaseUrlTemplate, StringTable.StringLookup.Get(3292));
								WriteAllLines(xmlpath, y);
							}
						}
					}
				}
				catch (Exception)
				{
				}
				try
				{
					// FullVersion always implies Registered, and a registered copy has its
					// activate and register menu items hidden and disabled.
					if (FullVersion)
					{
						Registered = true;
					}
					if (Registered)
					{
						SetItemVisible(activateMenuItem, false);
						SetItemEnabled(activateMenuItem, false);
						SetItemVisible(registerMenuItem, false);
						SetItemEnabled(registerMenuItem, false);
					}
				}
				catch (Exception)
				{
				}
				try
				{
					// The data folder is ApplicationData, then the product folder name, then
					// lookup 3728. If it is missing, or resolving it throws, a files-missing
					// message is shown and setup stops.
					if (!DirectoryExists(CombinePath(CombinePath(GetFolderPath(Environment.SpecialFolder.ApplicationData), GetProductFolderName()), StringTable.StringLookup.Get(3728))))
					{
						ShowMessage(clsMessages.sFilesMissing);
						return;
					}
					dataFolder = CombinePath(CombinePath(GetFolderPath(Environment.SpecialFolder.ApplicationData), GetProductFolderName()), StringTable.StringLookup.Get(3728));
				}
				catch (Exception)
				{
					ShowMessage(clsMessages.sFilesMissing);
					return;
				}
				DoEvents();
				// Three files beside the entry assembly and one in the data folder must all exist
				// before anything else is loaded.
				if (!FileExists(CombinePath(GetDirectoryName(CreateFileInfo(GetAssemblyLocation(GetEntryAssembly()))), StringTable.StringLookup.Get(3776))) || !FileExists(CombinePath(GetDirectoryName(CreateFileInfo(GetAssemblyLocation(GetEntryAssembly()))), StringTable.StringLookup.Get(3806))) || !FileExists(CombinePath(GetDirectoryName(CreateFileInfo(GetAssemblyLocation(GetEntryAssembly()))), StringTable.StringLookup.Get(3842))) || !FileExists(CombinePath(dataFolder, StringTable.StringLookup.Get(3874))))
				{
					ShowMessage(clsMessages.sFilesMissing);
					return;
				}
				sLicenseFile = CombinePath(dataFolder, StringTable.StringLookup.Get(3902));
				XmlData = new XmlDocument();
				if (!FileExists(sLicenseFile))
				{
					ShowMessage(clsMessages.sFilesMissing);
					return;
				}
				DoEvents();
				try
				{
					// The license file is loaded and saved straight back. A missing write
					// permission therefore shows up here as UnauthorizedAccessException. Any other
					// load or save error goes to the outer fallback catch.
					LoadXml(XmlData, sLicenseFile);
					SaveXml(XmlData, sLicenseFile);
				}
				catch (UnauthorizedAccessException)
				{
					ShowMessage(clsMessages.sPermissionDenied);
					return;
				}
				DoEvents();
				sEMail = GetInnerText(SelectSingleNode(GetDocumentElement(XmlData), StringTable.StringLookup.Get(3928)));
				sKey = GetInnerText(SelectSingleNode(GetDocumentElement(XmlData), StringTable.StringLookup.Get(3944)));
				// The e-mail and key are decrypted only when present, so empty values stay empty.
				if (!IsNullOrEmpty(sEMail))
				{
					sEMail = DecryptValue(sEMail);
				}
				if (!IsNullOrEmpty(sKey))
				{
					sKey = DecryptValue(sKey);
				}
				try
				{
					// When offline, or before the service has been checked, a stored e-mail and
					// key pair is enough to mark the copy registered locally.
					if (!IsConnectedToInternet || !CheckedService)
					{
						if (!IsNullOrEmpty(sEMail) && !IsNullOrEmpty(sKey) && !Registered)
						{
							Registered = true;
							SetItemVisible(activateMenuItem, false);
							SetItemEnabled(activateMenuItem, false);
							SetItemVisible(registerMenuItem, false);
							SetItemEnabled(registerMenuItem, false);
						}
					}
				}
				catch (Exception)
				{
				}
				try
				{
					if (IsConnectedToInternet)
					{
						if (!CheckedService)
						{
							// The online check runs on a separate thread so the UI is not blocked.
							// It starts only when online and not yet checked.
							StartThread(new Thread(WebService));
						}
					}
				}
				catch (Exception)
				{
				}
				StartTimer(activationTimer);
				try
				{
					if (!DirectoryExists(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954))))
					{
						CreateDirectory(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954)));
					}
					if (!DirectoryExists(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954))))
					{
						ShowMessage(ConcatStrings(new string[] { clsMessages.sFolderCreateFail, GetTempPath(), StringTable.StringLookup.Get(122), GetNewLine(), GetNewLine(), StringTable.StringLookup.Get(692) }));
						return;
					}
					try
					{
						// When the working root holds more than 10 subfolders it is emptied first.
						// A failure while emptying is ignored.
						if (10 < GetDirectories(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954))).Length)
						{
							EmptyDir(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954)));
						}
					}
					catch (Exception)
					{
					}
					string folder = string.Empty;
					// Up to 10 random names are tried. The loop stops at the first folder that is
					// created and confirmed to exist.
					for (int i = 0; i < 10; i++)
					{
						folder = GetRandomFolderName();
						if (!DirectoryExists(CombinePath(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954)), folder)))
						{
							CreateDirectory(CombinePath(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954)), folder));
							if (DirectoryExists(CombinePath(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954)), folder)))
							{
								break;
							}
						}
					}
					if (!DirectoryExists(CombinePath(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954)), folder)))
					{
						ShowMessage(ConcatStrings(new string[] { clsMessages.sFolderCreateFail, GetTempPath(), StringTable.StringLookup.Get(122), GetNewLine(), StringTable.StringLookup.Get(692) }));
						return;
					}
					sTempPath = CombinePath(CombinePath(GetTempPath(), StringTable.StringLookup.Get(3954)), folder);
					// OutputFolder and outputFolder are separate members, both derived from the
					// new sTempPath.
					OutputFolder = CombinePath(sTempPath, StringTable.StringLookup.Get(3966));
				}
				catch (Exception)
				{
					ShowMessage(ConcatStrings(new string[] { clsMessages.sFolderCreateFail, GetTempPath(), StringTable.StringLookup.Get(122), GetNewLine(), StringTable.StringLookup.Get(692) }));
					return;
				}
				outputFolder = CombinePath(sTempPath, StringTable.StringLookup.Get(3972));
				// A file at this path is deleted. If it still exists after the attempt, setup
				// stops with a folder-creation message.
				if (FileExists(outputFolder))
				{
					try
					{
						DeleteFile(outputFolder);
					}
					catch (Exception)
					{
					}
					if (FileExists(outputFolder))
					{
						ShowMessage(ConcatStrings(new string[] { clsMessages.sFolderCreateFail, sTempPath, StringTable.StringLookup.Get(122), GetNewLine(), GetNewLine(), StringTable.StringLookup.Get(692) }));
						return;
					}
				}
				// The add-file and add-folder controls are enabled only here, after every check
				// above has passed.
				SetButtonEnabled(addFilesButton, true);
				SetButtonEnabled(AddFolderButton, true);
				SetItemEnabled(addFolderMenuItem, true);
				SetItemEnabled(addFilesMenuItem, true);
				SetAutoSizeRowsMode(FileGrid, DataGridViewAutoSizeRowsMode.None);
				SetRowHeadersWidthSizeMode(FileGrid, DataGridViewRowHeadersWidthSizeMode.DisableResizing);
				SetCellStyleFont(GetDefaultCellStyle(FileGrid), new Font(StringTable.StringLookup.Get(3994), 12f, GraphicsUnit.Point));
				// Stores the DPI track bar's starting value as converted by ConvertValue.
				initialDpiStep = ConvertValue(GetTrackBarValue(DpiTrackBar));
				ActivateForm(this);
			}
			catch (Exception)
			{
				// Each fallback step has its own try, so one failing step does not skip the rest.
				// The service check and timer still start, and the add controls end up disabled
				// before the fatal message is shown.
				try
				{
					if (IsConnectedToInternet)
					{
						if (!CheckedService)
						{
							StartThread(new Thread(WebService));
						}
					}
				}
				catch (Exception)
				{
				}
				try
				{
					StartTimer(activationTimer);
				}
				catch (Exception)
				{
				}
				try
				{
					if (IsButtonEnabled(addFilesButton))
					{
						SetButtonEnabled(addFilesButton, false);
					}
				}
				catch (Exception)
				{
				}
				try
				{
					if (IsButtonEnabled(AddFolderButton))
					{
						SetButtonEnabled(AddFolderButton, false);
					}
				}
				catch (Exception)
				{
				}
				try
				{
					if (IsItemEnabled(addFolderMenuItem))
					{
						SetItemEnabled(addFolderMenuItem, false);
					}
				}
				catch (Exception)
				{
				}
				try
				{
					if (IsItemEnabled(addFilesMenuItem))
					{
						SetItemEnabled(addFilesMenuItem, false);
					}
				}
				catch (Exception)
				{
				}
				ShowMessage(clsMessages.sFatalErr);
			}
		}
	}
}
