/*
 * Uninstalls one of four products with no visible window. On load it sets aside user data that
 * should survive, reads an MSI product code from ProductInfo.ini beside the executable, and runs
 * msiexec to remove that product. Afterwards it restores or deletes folders and exits. SAT and
 * Medical park files in an AppData folder before msiexec and copy them back once it exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

public enum uninstallApp { SAT = 0, Medical, IrMonitor, IrReportV1_CA };

namespace Uninstall
{
	public partial class FormMain : Form
	{
		#region PUBLIC FIELDS
		/// <summary>
		/// FormMain_Load reads this once, so any other value must be set before the form loads.
		/// </summary>
		public uninstallApp UnstallAPP = uninstallApp.IrReportV1_CA;
		#endregion //PUBLIC FIELDS

		#region PRIVATE FIELDS
		/// <summary>
		/// Stays empty when ProductInfo.ini is missing or unreadable, which makes uninstall skip
		/// msiexec.
		/// </summary>
		private string productCode = "";
		#endregion //PRIVATE FIELDS

		#region CONSTRUCTORS
		public FormMain()
		{
			this.InitializeComponent();
		}
		#endregion //CONSTRUCTORS

		#region PRIVATE METHODS
		/// <summary>
		/// Only the first line of the file is used; a missing file or an I/O error shows a message
		/// and leaves productCode unchanged.
		/// </summary>
		private void openInfoFile()
		{
			try
			{
				var path = Application.StartupPath + "\\ProductInfo.ini";
				if (!File.Exists(path))
				{
					MessageBox.Show("File err,ProductInfo.ini");
					return;
				}
				var sr = new StreamReader(path);
				productCode = sr.ReadLine();
				sr.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("文件操作失败\r" + ex.ToString());
			}
		}
		/// <summary>
		/// Anything Guid.TryParse accepts passes, so the code may be written with or without
		/// braces.
		/// </summary>
		private static bool isValidProductCode(string code)
		{
			Guid parsed;
			return Guid.TryParse(code, out parsed);
		}
		/// <summary>
		/// "/x" is joined directly to the code, e.g. "/x{GUID}"; SAT, Medical and IrReportV1_CA
		/// block until msiexec exits before touching files.
		/// </summary>
		private void uninstall()
		{
			try
			{
				string sys = Environment.SystemDirectory;
				if (productCode == "" || productCode == null || !isValidProductCode(productCode))
				{
					MessageBox.Show("未写安装程序唯一号");
				}
				else
				{
					switch (this.UnstallAPP)
					{
						case uninstallApp.SAT:
							{
								Process p = Process.Start(sys + @"//msiexec.exe", "/x" + productCode);
								if (p != null)
								{
									p.WaitForExit();
									removeFileEx1();
								}
							}
							break;
						case uninstallApp.Medical:
							{
								Process p = Process.Start(sys + @"//msiexec.exe", "/x" + productCode);
								if (p != null)
								{
									p.WaitForExit();
									removeMedical1();
								}
							}
							break;
						case uninstallApp.IrMonitor:
							{
								removeIrMonitor1();
								// The process is not waited on, so the program exits while msiexec
								// may still be running.
								Process.Start(sys + @"//msiexec.exe", "/x" + productCode);
							}
							break;
						case uninstallApp.IrReportV1_CA:
							{
								Process p = Process.Start(sys + @"//msiexec.exe", "/x" + productCode);
								if (p != null)
								{
									p.WaitForExit();
									removeIrReportV1_CA();
								}
							}
							break;
					}


				}
				// Reached whether or not msiexec ran, so an invalid code still ends the program;
				// an exception skips this and only shows its text.
				this.Close();
				Application.Exit();

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Runs before msiexec for SAT. It copies emission.dll and moves UserPalette into IrTemp0,
		/// then wipes IrReport. An empty IrReport then gets UserPalette back, and the local
		/// FENRERIO folder is removed.
		/// </summary>
		private void removeFileEx()
		{
			string sourceDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrReport";
			string sourceDirEx = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\FENRERIO";
			string targetDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrTemp0";
			Directory.CreateDirectory(targetDir);
			try
			{
				if (File.Exists(sourceDir + "\\emission.dll"))
				{
					FileInfo fi = new FileInfo(sourceDir + "\\emission.dll");
					fi.CopyTo(targetDir + "\\emission.dll", true);
				}
				if (Directory.Exists(sourceDir + "\\UserPalette"))
				{
					Directory.Move(sourceDir + "\\UserPalette", targetDir + "\\UserPalette");
				}
				if (Directory.Exists(sourceDir))
				{
					Directory.Delete(sourceDir, true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			// Outside the try, so this runs even when the steps above failed.
			Directory.CreateDirectory(sourceDir);
			if (Directory.Exists(targetDir + "\\UserPalette"))
			{
				Directory.Move(targetDir + "\\UserPalette", sourceDir + "\\UserPalette");
			}
			if (Directory.Exists(sourceDirEx))
			{
				Directory.Delete(sourceDirEx, true);
			}
		}
		/// <summary>
		/// Runs after msiexec for SAT: the emission.dll parked by removeFileEx goes back into
		/// IrReport, then IrTemp0 is deleted with its contents.
		/// </summary>
		private void removeFileEx1()
		{
			string sourceDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrReport";
			string targetDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrTemp0";
			if (File.Exists(targetDir + "\\emission.dll"))
			{
				Directory.CreateDirectory(sourceDir);
				FileInfo fi = new FileInfo(targetDir + "\\emission.dll");
				fi.CopyTo(sourceDir + "\\emission.dll", true);
			}
			Directory.Delete(targetDir, true);
		}
		/// <summary>
		/// Runs before msiexec for Medical: DataBaseMD.db3 is copied from Ir_MD into IrMedical and
		/// IrReport is deleted; the copy in Ir_MD is left in place.
		/// </summary>
		private void removeMedical()
		{
			string sourceDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Ir_MD";
			string targetDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrMedical";
			string sourceDirEx = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrReport";
			Directory.CreateDirectory(targetDir);
			try
			{
				if (File.Exists(sourceDir + "\\DataBaseMD.db3"))
				{
					FileInfo fi = new FileInfo(sourceDir + "\\DataBaseMD.db3");
					fi.CopyTo(targetDir + "\\DataBaseMD.db3", true);
				}

				if (Directory.Exists(sourceDirEx))
				{
					Directory.Delete(sourceDirEx, true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Runs after msiexec: the saved database is copied back into Ir_MD, creating the folder if
		/// needed, then IrMedical is removed.
		/// </summary>
		private void removeMedical1()
		{
			string sourceDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Ir_MD";
			string targetDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrMedical";
			if (File.Exists(targetDir + "\\DataBaseMD.db3"))
			{
				Directory.CreateDirectory(sourceDir);
				FileInfo fi = new FileInfo(targetDir + "\\DataBaseMD.db3");
				fi.CopyTo(sourceDir + "\\DataBaseMD.db3", true);
			}
			Directory.Delete(targetDir, true);
		}
		/// <summary>
		/// Deletes the ReportStd data folder and the whole folder this executable runs from,
		/// ProductInfo.ini included.
		/// </summary>
		private void removeIrReportV1_CA()
		{
			string sourceDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ReportStd";
			string targetDir = Application.StartupPath;
			if (Directory.Exists(sourceDir)) Directory.Delete(sourceDir, true);
			if (Directory.Exists(targetDir)) Directory.Delete(targetDir, true);
		}
		/// <summary>
		/// Each config, data and log item beside the executable is checked before deletion, so
		/// missing ones are skipped.
		/// </summary>
		public void removeIrMonitor1()
		{
			string targetDir = Application.StartupPath;
			if (File.Exists(targetDir + "\\MonitorMgr.ini"))
			{
				File.Delete(targetDir + "\\MonitorMgr.ini");
			}
			if (File.Exists(targetDir + "\\all_msgs_client.log"))
			{
				File.Delete(targetDir + "\\all_msgs_client.log");
			}
			if (File.Exists(targetDir + "\\error_msgs_client.log"))
			{
				File.Delete(targetDir + "\\error_msgs_client.log");
			}
			if (File.Exists(targetDir + "\\debug_info_msgs_client.log"))
			{
				File.Delete(targetDir + "\\debug_info_msgs_client.log");
			}
			if (File.Exists(targetDir + "\\dataSystemSet.inf"))
			{
				File.Delete(targetDir + "\\dataSystemSet.inf");
			}
			if (File.Exists(targetDir + "\\SystemData.inf"))
			{
				File.Delete(targetDir + "\\SystemData.inf");
			}
			if (File.Exists(targetDir + "\\trace_msgs_client.log"))
			{
				File.Delete(targetDir + "\\trace_msgs_client.log");
			}
			if (Directory.Exists(targetDir + "\\Data"))
			{
				Directory.Delete(targetDir + "\\Data", true);
			}
			if (Directory.Exists(targetDir + "\\log"))
			{
				Directory.Delete(targetDir + "\\log", true);
			}
		}

		/// <summary>
		/// Save steps run before uninstall so data is parked before msiexec starts.
		/// </summary>
		private void FormMain_Load(Object sender, EventArgs e)
		{
			switch (this.UnstallAPP)
			{
				case uninstallApp.SAT:
					removeFileEx();
					openInfoFile();
					uninstall();
					break;
				case uninstallApp.Medical:
					removeMedical();
					openInfoFile();
					uninstall();
					break;
				case uninstallApp.IrMonitor:
					openInfoFile();
					uninstall();
					break;
				case uninstallApp.IrReportV1_CA:
					openInfoFile();
					uninstall();
					break;

				// Only values outside the four named ones land here; the form then stays open at
				// zero opacity.
				default:
					break;
			}
		}
		#endregion //PRIVATE METHODS
	}
}
