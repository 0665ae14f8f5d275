using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalleLor.Utilities.SerializationUtils;

namespace RalleLor.Utilities.AppDomainUtils
{
	/// <summary>
	/// Summary description for ApplicationData.
	/// </summary>
	public class ApplicationData
	{

		/// <summary>
		/// File exist action
		/// </summary>
		public enum FileExistsAction
		{
			/// <summary>
			/// 
			/// </summary>
			None = 0,
			/// <summary>
			/// 
			/// </summary>
			Delete = 1,
			/// <summary>
			/// 
			/// </summary>
			DeleteOrAddIndex = 2,
			/// <summary>
			/// 
			/// </summary>
			AddIndex = 3
		}


		

        /// <summary>
		/// 
		/// </summary>
		/// <param name="FileName"></param>
		/// <param name="DeleteIfExist"></param>
		/// <returns></returns>
		public static String GetFileName(String FileName, bool DeleteIfExist)
		{
			// DeleteIfExist true maps to Delete and false maps to None. The indexing actions can
			// only be reached through the enum overload.
			return GetFileName(FileName, DeleteIfExist ? ApplicationData.FileExistsAction.Delete : ApplicationData.FileExistsAction.None);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="FileName"></param>
		/// <param name="DeleteIfExist"></param>
		/// <returns></returns>
		public static String GetFileNameInToolsFolder(String FileName, bool DeleteIfExist)
		{
			// Same mapping as GetFileName: true deletes an existing file, and false keeps it and
			// returns its path.
			return GetFileNameInToolsFolder(FileName, DeleteIfExist ? ApplicationData.FileExistsAction.Delete : ApplicationData.FileExistsAction.None);
		}

		#region "Get folder"

		#region ErrorCode 001 Application Data And Tool Folder
		/// <summary>
		/// return folder Application Data And Tool Folder...
		/// </summary>
		/// <returns></returns>
		public static String GetApplicationDataAndToolFolder()
		{

			//Get application data folder
			String sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			//C:\Documents and Settings\<user>\Application Data

			//Get product and sub product name
			string sProduct = RalleLor.Utilities.Properties.Resources.ApplicationData_ProductD60;
			// The resource strings are only defaults. A value stored in the app domain under the
			// same key takes precedence.
			string sSubProduct = RalleLor.Utilities.Properties.Resources.ApplicationData_SubProductD60;
			
			//Check if there are any data in ConfigAppDomain
			string sProductValue = ConfigAppDomain.GetValue("ApplicationData_ProductD60", sProduct);
			// The sub product is resolved in three steps: the resource, then the app domain key,
			// then the _HACK key below, which wins when set.
			string sSubProductValue = ConfigAppDomain.GetValue("ApplicationData_SubProductD60", sSubProduct);

			// -- 27.07.2011
			// Normally we do not want use HACK, but special situation is exists.
			// You can set HACK value from xml file THRAnnotations.exe.config.
			// --
			sSubProductValue = ConfigAppDomain.GetValue("ApplicationData_SubProductD60_HACK", sSubProductValue);
			

			//<product>\<sub product>
			String sFolder = System.IO.Path.Combine(sProductValue, sSubProductValue);

			//C:\Documents and Settings\<user>\Application Data\<product>\<sub product>
			return System.IO.Path.Combine(sApplicationData, sFolder);
		}
		#endregion

		#region GetFolderInApplicationDataAndToolFolder
		/// <summary>
		/// 
		/// </summary>
		/// <param name="folderName"></param>
		/// <param name="createIfNotExist"></param>
		/// <returns></returns>
		public static String GetFolderInApplicationDataAndToolFolder(String folderName, bool createIfNotExist = true)
		{
			//C:\Documents and Settings\<user>\Application Data\<product>\<sub product>
			String appData = ApplicationData.GetApplicationDataAndToolFolder();

			//C:\Documents and Settings\<user>\Application Data\<product>\<sub product>\<folder>
			appData = System.IO.Path.Combine(appData, folderName);

			// The folder is created only when asked. The path is returned either way, so callers
			// passing false must not assume the folder exists.
			if (createIfNotExist && !RalleLor.Utilities.InputOutputUtilities.DirectoryExists(appData))
			{
				RalleLor.Utilities.InputOutputUtilities.CreateDirectory(appData);
			}

			return appData;
		}
		#endregion

		#region GetApplicationDataAndToolFolder(toolName, bool createIfNotExist = false) 
		/// <summary>
		/// 
		/// </summary>
		/// <param name="toolName"></param>
		/// <param name="createIfNotExist"></param>
		/// <returns></returns>
		public static String GetApplicationDataAndToolFolder(String toolName, bool createIfNotExist = false)
		{

			//Get application data folder
			String sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			//C:\Documents and Settings\<user>\Application Data

			//Get product and sub product name
			string sProduct = RalleLor.Utilities.Properties.Resources.ApplicationData_ProductD60;

			//Check if there are any data in ConfigAppDomain
			string sProductValue = ConfigAppDomain.GetValue("ApplicationData_ProductD60", sProduct);

			// The tool name replaces the sub product, so neither the sub product key nor its _HACK
			// override applies here.
			//<product>\<tool>
			String sFolder = System.IO.Path.Combine(sProductValue, toolName);


			//C:\Documents and Settings\<user>\Application Data\<product>\<tool>
			string toolFolder = System.IO.Path.Combine(sApplicationData, sFolder);

			if (createIfNotExist && !RalleLor.Utilities.InputOutputUtilities.DirectoryExists(toolFolder))
			{
				RalleLor.Utilities.InputOutputUtilities.CreateDirectory(toolFolder);
			}

			return toolFolder;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="t4rName"></param>
		/// <param name="toolWithVersionName"></param>
		/// <returns></returns>
		public static String GetApplicationDataAndToolFolder(String t4rName, String toolWithVersionName)
		{

			//Get application data folder    
			String sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			//C:\Documents and Settings\<user>\Application Data

			// Both parts are used exactly as the caller gives them. No app domain setting is read
			// and no folder is created.
			//C:\Documents and Settings\<user>\Application Data\<product>\<tool with version>
			return System.IO.Path.Combine(sApplicationData, t4rName, toolWithVersionName);
		}

		#endregion

		#region GetApplicationDataAndToolFolder
		/// <summary>
		/// Get ApplicationData folder
		/// </summary>
		/// <returns>ApplicationData folder</returns>
		public static String GetApplicationData()
		{
			//Get application data folder
			String sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			//C:\Users\<user>\AppData\Roaming

			//Get product and sub product name
			string sProduct = RalleLor.Utilities.Properties.Resources.ApplicationData_ProductD60;

			//Check if there are any data in ConfigAppDomain
			string sProductValue = ConfigAppDomain.GetValue("ApplicationData_ProductD60", sProduct);

			//C:\Users\<user>\AppData\Roaming\<product>
			return System.IO.Path.Combine(sApplicationData, sProductValue);
		}
		#endregion

        #endregion

        #region "Get file name"


        #region ErrorCode 002 ApplicationData GetFileName
        /// <summary>
        /// Get filename form Application Data And Tool Folder...
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction"></param>
        /// <returns></returns>
        public static String GetFileName(String FileName, RalleLor.Utilities.AppDomainUtils.ApplicationData.FileExistsAction fileExistsAction)
		{
			// The name is prepared before any path is built, so the target folder and any indexed
			// name both use the prepared form.
			FileName = RalleLor.Utilities.StringUtil.StringUtils.PrepareFileName(FileName);

			//Get application data folder
			String sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			//C:\Documents and Settings\<user>\Application Data

			//Get product and sub product name
			string sProduct = RalleLor.Utilities.Properties.Resources.ApplicationData_ProductD60;
			string sSubProduct = RalleLor.Utilities.Properties.Resources.ApplicationData_SubProductD60;
			//Check if there are any data in ConfigAppDomain
			string sProductValue = RalleLor.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_ProductD60", sProduct);
			string sSubProductValue = RalleLor.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductD60", sSubProduct);

			// -- 27.07.2011
			// Normally we do not want use HACK, but special situation is exists.
			// You can set HACK value from xml file THRAnnotations.exe.config.
			// --
			sSubProductValue = RalleLor.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductD60_HACK", sSubProductValue);

			

			//
			//We can set not only FileName, but "folder\filename", so do checking and preparation....
			//
			String sFolder = System.IO.Path.Combine(sProductValue, sSubProductValue);

			//<product>\<sub product>\<file name>
			string fullFileName = System.IO.Path.Combine(sFolder, FileName);


			//Prepare "filename"
			string sFilename = System.IO.Path.GetFileName(fullFileName);


			//Prepare "folder" (folder\folder is allowed)..
			sFolder = System.IO.Path.GetDirectoryName(fullFileName);
			// FileName may carry folders. Example: product "P", sub product "S" and FileName
			// "cfg\a.xml" give folder "P\S\cfg" and file "a.xml", both under Roaming.
			String dir1 = System.IO.Path.Combine(sApplicationData, sFolder);
			string sApplicationDataName;           
			// Each level is created on its own, walking down from the Roaming folder one
			// backslash-separated part at a time.
			if (System.IO.Directory.Exists(dir1) == false)
			{
				String[] allSubfolders = sFolder.Split('\\');
				String allFolder = sApplicationData;
				foreach (String subFolder in allSubfolders)
				{
					allFolder = System.IO.Path.Combine(allFolder, subFolder);
					if (System.IO.Directory.Exists(allFolder) == false)
					{
						System.IO.Directory.CreateDirectory(allFolder);
					}
				}
			}


			//
			//Prepare full file name, make destination folder if needed...
			//"C:\Documents and Settings\<user>\Application Data\<product>\<sub product>" + "\" + "x.exe"
			sApplicationDataName = dir1 + "\\" + sFilename;            


			// With None, the existing path is returned unchanged, so the caller may read or
			// overwrite that file.
			if (System.IO.File.Exists(sApplicationDataName) == true)
			{
				switch (fileExistsAction)
				{
					case ApplicationData.FileExistsAction.Delete:
						RalleLor.Utilities.InputOutputUtilities.DeleteFile(sApplicationDataName);
						break;
					// File.Delete is called directly here so its exception can be caught and
					// turned into the indexed fallback.
					case ApplicationData.FileExistsAction.DeleteOrAddIndex:
						//  We should check does AutoCAD not used this file...
						try
						{
							System.IO.File.Delete(sApplicationDataName);
						}
						catch (System.Exception)
						{
							//OK, we can not remove file, let's add index !
							int i = 1;
							// The counter goes between base name and extension: "a.xml" becomes
							// "a1.xml", then "a2.xml", until a name is free. The counter has no
							// upper bound.
							do
							{
								string sFilename1 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
								sApplicationDataName = System.IO.Path.Combine(dir1, sFilename1);
								i++;
							} while (System.IO.File.Exists(sApplicationDataName));
						}

						break;
					// Unlike DeleteOrAddIndex, the existing file is always kept. The first free
					// indexed name is returned.
					case ApplicationData.FileExistsAction.AddIndex:
						int j = 1;
						do
						{
							string sFilename1 = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
							sApplicationDataName = System.IO.Path.Combine(dir1, sFilename1);
							j++;
						} while (System.IO.File.Exists(sApplicationDataName));
						break;
					default:
						break;
				}
			}
			return sApplicationDataName;
		}
		#endregion

		#region GetFileNameInUserLocal
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Folder"></param>
		/// <param name="FileName"></param>
		/// <param name="fileExistsAction"></param>
		/// <returns></returns>
		public static String GetFileNameInUserLocal(String Folder, String FileName, ApplicationData.FileExistsAction fileExistsAction)
		{
			//Get application data folder
			String sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
			//C:\Users\<user>\AppData\Local

			//Prepare folder        
			String dir1 = System.IO.Path.Combine(sApplicationData, Folder);
			// This uses the Local folder, not Roaming. Each backslash-separated part of Folder is
			// created in turn.
			if (System.IO.Directory.Exists(dir1) == false)
			{
				String[] allSubfolders = Folder.Split('\\');
				String allFolder = sApplicationData;
				for (int i = 0; i < allSubfolders.Length; i++)
				{
					allFolder = allFolder + "\\" + allSubfolders[i];
					if (System.IO.Directory.Exists(allFolder) == false)
					{
						System.IO.Directory.CreateDirectory(allFolder);
					}
				}
			}

			//Prepare full file name, make destination folder if needed...
			//"C:\Users\<user>\AppData\Local\<folder>" + "\" + "x.exe"
			string sFullFileName = System.IO.Path.Combine(dir1, FileName);
			if (System.IO.File.Exists(sFullFileName) == true)
            {
				// Only Delete is acted on here. DeleteOrAddIndex and AddIndex return the existing
				// path unchanged.
				if (fileExistsAction == ApplicationData.FileExistsAction.Delete)
				{
					RalleLor.Utilities.InputOutputUtilities.DeleteFile(sFullFileName);
				}
			}

            return sFullFileName;
        }
        #endregion

        #region GetFileNameInFolder
            /// <summary>
            /// Folder is a base path. FileName may hold subfolders. The result is joined with a
            /// backslash rather than Path.Combine.
            /// </summary>
            public static String GetFileNameInFolder(String FileName, String Folder, RalleLor.Utilities.AppDomainUtils.ApplicationData.FileExistsAction fileExistsAction)
        {
            // When Folder is missing, the base folder is created first and then each folder part
            // of FileName below it.
            if (System.IO.Directory.Exists(Folder) == false)
            {
                if (!String.IsNullOrEmpty(Folder))
                {
                    System.IO.Directory.CreateDirectory(Folder);
                }
                String[] allSubfolders = FileName.Split('\\');
                String allFolder = Folder;
                // The last segment is the file name itself, so it is left out of the folder walk.
                // Example: "sub\a.xml" creates only Folder\sub.
                for (int i = 0; i < allSubfolders.Length - 1; i++)
                {
                    allFolder = allFolder + "\\" + allSubfolders[i];
                    if (System.IO.Directory.Exists(allFolder) == false)
                    {
                        System.IO.Directory.CreateDirectory(allFolder);
                    }
                }
            }

            //Prepare full file name, make destination folder if needed...
            string sFullFileName = Folder + @"\" + FileName;
            if (System.IO.File.Exists(sFullFileName) == true)
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        RalleLor.Utilities.InputOutputUtilities.DeleteFile(sFullFileName);
                        break;
                    // Same delete-then-index fallback as in GetFileName.
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        //  We should check does AutoCAD not used this file...
                        try
                        {
                            System.IO.File.Delete(sFullFileName);
                        }
                        catch (System.Exception)
                        {
                            //OK, we can not remove file, let's add index !
                            int i = 1;
                            do
                            {
                                string sFilename1 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                sFullFileName = System.IO.Path.Combine(Folder, sFilename1);
                                i++;
                            } while (System.IO.File.Exists(sFullFileName));
                        }

                        break;
                    case ApplicationData.FileExistsAction.AddIndex:
                        int j = 1;
                        do
                        {
                            string sFilename1 = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            sFullFileName = System.IO.Path.Combine(Folder, sFilename1);
                            j++;
                        } while (System.IO.File.Exists(sFullFileName));
                        break;
                    default:
                        break;
                }
            }

            return sFullFileName;
        }
        #endregion

        #region GetToolNameFolderName
            /// <summary>
            /// Returns Tool name from configuration
            /// </summary>
            /// <returns></returns>
            public static String GetToolNameFolderName()
        {
            // Only the product part is returned. A config value overrides the resource default.
            string sProduct = RalleLor.Utilities.Properties.Resources.ApplicationData_ProductD60;

            return RalleLor.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_ProductD60", sProduct);
        }
        #endregion

        #region GetFolderNameInFolder
            /// <summary>
            /// Creates every backslash-separated level of FolderName under Folder and returns the
            /// combined path. Existing folders are left as they are.
            /// </summary>
            public static String GetFolderNameInFolder(String FolderName, String Folder, RalleLor.Utilities.AppDomainUtils.ApplicationData.FileExistsAction fileExistsAction)
        {
            //Create full path name
            String sFullFolder = System.IO.Path.Combine(Folder, FolderName);

            //Does this folder exist
            if (System.IO.Directory.Exists(sFullFolder) == false)
            {
                //Folder does not exists, create it !
                String[] allSubfolders = FolderName.Split('\\');
                String allFolder = Folder;
                for (int i = 0; i < allSubfolders.Length; i++)
                {
                    allFolder = allFolder + "\\" + allSubfolders[i];
                    if (System.IO.Directory.Exists(allFolder) == false)
                    {
                        System.IO.Directory.CreateDirectory(allFolder);
                    }
                }
            }

            return sFullFolder;
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction"></param>
        /// <returns></returns>
        public static String GetFileNameInToolsFolder(String FileName, RalleLor.Utilities.AppDomainUtils.ApplicationData.FileExistsAction fileExistsAction)
        {
            //Get application data folder
            String sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            //C:\Users\<user>\AppData\Roaming

            //Folder, C:\Users\<user>\AppData\Roaming\<product>
            string sProduct = RalleLor.Utilities.Properties.Resources.ApplicationData_ProductD60;
            // Only the product folder is used, without any sub product. A product value containing
            // backslashes yields nested folders, each created below.
            string sProductValue = RalleLor.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_ProductD60", sProduct);

            //Folder, C:\Users\<user>\AppData\Roaming\<product>
            String dir1 = System.IO.Path.Combine(sApplicationData, sProductValue);
            if (System.IO.Directory.Exists(dir1) == false)
            {
                String[] allSubfolders = sProductValue.Split('\\');
                String allFolder = sApplicationData;
                for (int i = 0; i < allSubfolders.Length; i++)
                {
                    allFolder = allFolder + "\\" + allSubfolders[i];
                    if (System.IO.Directory.Exists(allFolder) == false)
                    {
                        System.IO.Directory.CreateDirectory(allFolder);
                    }
                }
            }

            //Prepare full file name, make destination folder if needed...
            //"C:\Users\<user>\AppData\Roaming\<product>" + "\" + "x.xml"
            string sFullFileName = dir1 + @"\" + FileName;
            // The same three actions as in GetFileName apply, with indexed names placed in the
            // product folder.
            if (System.IO.File.Exists(sFullFileName) == true)
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        RalleLor.Utilities.InputOutputUtilities.DeleteFile(sFullFileName);
                        break;
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        //  We should check does AutoCAD not used this file...
                        try
                        {
                            System.IO.File.Delete(sFullFileName);
                        }
                        catch (System.Exception)
                        {
                            //OK, we can not remove file, let's add index !
                            int i = 1;
                            do
                            {
                                string sFilename1 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                sFullFileName = System.IO.Path.Combine(dir1, sFilename1);
                                i++;
                            } while (System.IO.File.Exists(sFullFileName));
                        }

                        break;
                    case ApplicationData.FileExistsAction.AddIndex:
                        int j = 1;
                        do
                        {
                            string sFilename1 = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            sFullFileName = System.IO.Path.Combine(dir1, sFilename1);
                            j++;
                        } while (System.IO.File.Exists(sFullFileName));
                        break;
                    default:
                        break;
                }
            }

            return sFullFileName;
        }

        #endregion

        #region "Object Get/Set (Serialize, Deserialize)"

        #region Serialize
        /// <summary>
        /// Serialize object to file...
        /// </summary>
        /// <param name="oSerializationObject"></param>
        /// <param name="sFileName"></param>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {

            //Get full file name!!! This is the difference from original library & functions.....
            String sFullFileNameAndPath = ApplicationData.GetFileName(sFileName, true);

            // Resolving with DeleteIfExist true removes any previous file first and creates the
            // folder chain, so the serializer always writes a new file.
            RalleLor.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, sFullFileNameAndPath);
        }

        /// <summary>
        /// Serialize object to file...
        /// </summary>
        /// <param name="oSerializationObject"></param>
        /// <param name="sFileName"></param>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {

            // -----------
            // Get folder
            // -----------
            //Create full path name
            String sFullFolder = System.IO.Path.Combine(productFolder, subProductFolder);

            //Get ApplicationData
            String sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            //Create full path name
            String sFullFolder1 = System.IO.Path.Combine(sApplicationData, sFullFolder);

            //Does this folder exist
            if (System.IO.Directory.Exists(sFullFolder1) == false)
            {
                //Folder does not exists, create it !
                String[] allSubfolders = sFullFolder.Split('\\');
                // Builds Roaming\productFolder\subProductFolder level by level. Either argument
                // may itself contain backslashes.
                String allFolder = sApplicationData;
                for (int i = 0; i < allSubfolders.Length; i++)
                {
                    allFolder = allFolder + "\\" + allSubfolders[i];
                    if (System.IO.Directory.Exists(allFolder) == false)
                    {
                        System.IO.Directory.CreateDirectory(allFolder);
                    }
                }
            }

            // -------
            // SERIALIZE
            // -------
            //Get full file name!!! This is the difference from original library & functions.....
            String sFullFileNameAndPath = GetFullPath(sFullFolder1, sFileName, ApplicationData.FileExistsAction.Delete);

            // GetFullPath with Delete removes an existing file but creates no folders, which is
            // why the walk above must run first.
            RalleLor.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, sFullFileNameAndPath);
        }
        #endregion

        #region Delete
        public static void DeleteFile(string sFileName)
        {
            // Resolving with true already deletes an existing file and creates missing folders.
            // The explicit delete then acts on the same path.
            RalleLor.Utilities.InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }
        #endregion

        #region Deserialize
        public static Object DeserializeXml(System.Type oSerializationClass, String sFileName)
        {
            // Resolving with false never deletes, but it still creates the folder chain, so a read
            // can leave empty folders behind. A missing file yields null rather than an exception.
            String sFullFileNameAndPath = ApplicationData.GetFileName(sFileName, false);

            if (System.IO.File.Exists(sFullFileNameAndPath) == true)
            {
                return RalleLor.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, sFullFileNameAndPath, false, false);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// No folders are created here. A missing folder or file simply returns null.
        /// </summary>
        public static Object DeserializeXml(System.Type oSerializationClass, String sFileName, string productFolder, string subProductFolder)
        {
            // -----------
            // Get folder
            // -----------
            //Create full path name
            String sFullFolder = System.IO.Path.Combine(productFolder, subProductFolder);
            // -----------
            // DESERIALIZE : 
            // -----------
            //Get full file name!!! This is the difference from original library & functions.....
            String sFullFileNameAndPath = GetFullPath(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), sFullFolder), sFileName, ApplicationData.FileExistsAction.None);

            if (System.IO.File.Exists(sFullFileNameAndPath) == true)
            {
                return RalleLor.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, sFullFileNameAndPath, false, false);
            }
            else
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sFileName"></param>
        /// <param name="productFolder"></param>
        /// <param name="subProductFolder"></param>
        /// <returns></returns>
        public static String GetFilePath(String sFileName, string productFolder, string subProductFolder)
        {
            // -----------
            // Get folder
            // -----------
            //Create full path name
            String sFullFolder = System.IO.Path.Combine(productFolder, subProductFolder);
            //Get full file name!!! This is the difference from original library & functions.....
            String sFullFileNameAndPath = GetFullPath(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), sFullFolder), sFileName, ApplicationData.FileExistsAction.None);

            // This is pure path computation: None never deletes, and no folder is created.
            return sFullFileNameAndPath;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction"></param>
        /// <returns></returns>
        public static String GetFullPath(String folder, String FileName, RalleLor.Utilities.AppDomainUtils.ApplicationData.FileExistsAction fileExistsAction)
        {
            // The folder and name are joined with a backslash. Nothing here creates the folder.
            string sFullFileName = folder + @"\" + FileName;
            if (System.IO.File.Exists(sFullFileName) == true)
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        RalleLor.Utilities.InputOutputUtilities.DeleteFile(sFullFileName);
                        break;
                    // Same delete-then-index fallback as in GetFileName, with indexed names placed
                    // in folder.
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        //  We should check does AutoCAD not used this file...
                        try
                        {
                            System.IO.File.Delete(sFullFileName);
                        }
                        catch (System.Exception)
                        {
                            //OK, we can not remove file, let's add index !
                            int i = 1;
                            do
                            {
                                string sFilename1 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                sFullFileName = System.IO.Path.Combine(folder, sFilename1);
                                i++;
                            } while (System.IO.File.Exists(sFullFileName));
                        }

                        break;
                    case ApplicationData.FileExistsAction.AddIndex:
                        int j = 1;
                        do
                        {
                            string sFilename1 = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            sFullFileName = System.IO.Path.Combine(folder, sFilename1);
                            j++;
                        } while (System.IO.File.Exists(sFullFileName));
                        break;
                    default:
                        break;
                }
            }
            return sFullFileName;
        }

        #endregion

        #region "Check permission"
        /// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            // The resource names are used directly, so app domain overrides and the _HACK key are
            // not consulted. This can probe a different folder than GetFileName resolves.
            string sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string sFolder = System.IO.Path.Combine(RalleLor.Utilities.Properties.Resources.ApplicationData_ProductD60, RalleLor.Utilities.Properties.Resources.ApplicationData_SubProductD60);

            //C:\Documents and Settings\<user>\Application Data\<product>\<sub product>
            String sFullFolder = System.IO.Path.Combine(sApplicationData, sFolder);
            string sFileTest = sFullFolder + @"\test_Permissions.txt"; // initialize

            //Check does this folder exist
            if (System.IO.Directory.Exists(sFullFolder) == true)
            {
                // try to create file
                try
                {
                    // FileMode.Create overwrites a leftover probe file. Any failure to create,
                    // write or delete the file counts as no permission.
                    using (System.IO.FileStream stream = new System.IO.FileStream(sFileTest, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter writer = new System.IO.StreamWriter(stream))
                        {
                            writer.WriteLine("some text");
                        }
                    }
                    //close the file and delete it
                    System.IO.File.Delete(sFileTest);

                }
                catch (System.UnauthorizedAccessException exception)
                {
                    return false;
                }
                catch (System.Exception exception)
                {
                    return false;
                }
            }
            else //FOLDERS DOES NOT EXISTS...
            {
                //Check write permissions (can be skipped)...
                //NOTE: for current user only (not for all users)
                //Get application data folder | C:\Users\<user>\AppData\Roaming
                string sApplicationData2 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                // When the product folder does not exist yet, the Roaming root is probed instead,
                // because the folders would be created below it.
                sFileTest = sApplicationData2 + @"\test_Permissions.txt";
                try
                {
                    using (System.IO.FileStream stream = new System.IO.FileStream(sFileTest, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter writer = new System.IO.StreamWriter(stream))
                        {
                            writer.WriteLine("sometext");
                        }
                    }
                    //close the file and delete it
                    System.IO.File.Delete(sFileTest);

                }
                catch (System.UnauthorizedAccessException exception)
                {
                    return false;
                }
                catch (System.Exception exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public static bool CheckWritePermissionsInApplicationDataFolder(String folder)
        {
            // A missing folder counts as writable. Only an existing folder is probed.
            string sFileTest = folder + @"\test_Permissions.txt"; // initialize
            //Check does this folder exist, if not exist -> OK !
            if (System.IO.Directory.Exists(folder) == true)
            {
                // try to create file
                try
                {
                    using (System.IO.FileStream stream = new System.IO.FileStream(sFileTest, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter writer = new System.IO.StreamWriter(stream))
                        {
                            writer.WriteLine("some text");
                        }
                    }
                    //close the file and delete it
                    System.IO.File.Delete(sFileTest);

                }
                catch (System.UnauthorizedAccessException exception)
                {
                    return false;
                }
                catch (System.Exception exception)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion



        #region "Get/Set/Serialize - ONLY SERIALIZATION WO ASSOCIATING (private folder)"
        #region DeserializeXml
        /// <summary>
        /// Any exception, including one from the serializer, yields null. So null does not tell a
        /// missing file from an unreadable one.
        /// </summary>
        public static Object DeserializeXml(System.Type oSerializationClass, String sFileName, bool catchExceptions)
        {
            try
            {
                String sFullFileNameAndPath = ApplicationData.GetFileName(sFileName, false);
                if (System.IO.File.Exists(sFullFileNameAndPath) == true)
                {
                    return RalleLor.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, sFullFileNameAndPath, false, false);
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        #endregion

        #region DeserializeXmlFromPath
        /// <summary>
        /// The path is used as given: no app data resolution and no folder creation.
        /// </summary>
        public static Object DeserializeXmlFromPath(System.Type oSerializationClass, String fullPath, bool useCanDeserializeToCheck = false)
        {
            if (System.IO.File.Exists(fullPath) == true)
            {
                return RalleLor.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            else
            {
                return null;
            }
        }
        #endregion



        /// <summary>
        /// 
        /// </summary>
        /// <param name="sFileName"></param>
        /// <returns></returns>
        public static String GetFilePath(String sFileName)
        {
            // Same as GetFileName with None, so it creates the folder chain as a side effect.
            return GetFileName(sFileName, false);
        }

        #region RenameFile
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pathOld"></param>
        /// <param name="pathNew"></param>
        public static void RenameFile(String pathOld, String pathNew)
        {
            // This copies and then deletes rather than moving. The target is resolved with delete
            // so that File.Copy, which does not overwrite, can succeed. Errors are swallowed, so a
            // failed copy leaves the old file in place.
            try
            {
                String sFullFileNameAndPath = ApplicationData.GetFileName(pathOld, false);
                String sFullFileNameAndPathNew = ApplicationData.GetFileName(pathNew, true);

                System.IO.File.Copy(sFullFileNameAndPath, sFullFileNameAndPathNew);
                // If this delete fails after the copy, both files remain.
                System.IO.File.Delete(sFullFileNameAndPath);
            }
            catch (System.Exception)
            {
            }
        }
        #endregion



        #region SerializeXmlWithPath
        /// <summary>
        /// 
        /// </summary>
        /// <param name="oSerializationObject"></param>
        /// <param name="fullPath"></param>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            // The path is passed through unchanged. No folders are created and no existing file is
            // deleted here.
            RalleLor.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
        }
        #endregion

        

        #region GetFolderPath
        /// <summary>
        /// 
        /// </summary>
        /// <param name="productFolder"></param>
        /// <param name="subProductFolder"></param>
        /// <returns></returns>
        public static String GetFolderPath(string productFolder, string subProductFolder)
        {
            // -----------
            // Get folder
            // -----------
            //Create full path name
            String sFullFolder = System.IO.Path.Combine(productFolder, subProductFolder);

            //Get ApplicationData
            String sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            //Create full path name
            String sFullFolder1 = System.IO.Path.Combine(sApplicationData, sFullFolder);

            // This is pure path computation; nothing is created on disk.
            return sFullFolder1;
        }
        #endregion

        #region DeleteFileByFullPath
        /// <summary>
        /// 
        /// </summary>
        /// <param name="fullPath"></param>
        public static void DeleteFileByFullPath(string fullPath)
        {
            // Any failure is ignored, so the caller cannot tell whether the file is gone.
            try
            {
                System.IO.File.Delete(fullPath);
            }
            catch (System.Exception)
            {

            }
        }
        #endregion

        #region CopyFile2IsolatedStorage
        /// <summary>
        /// Copy file to : "C:\Users\<user>\AppData\Roaming\<product>\...\<destinationFileName>
        /// </summary>
        /// <param name="sourceFullFileName">C:\Users\<user>\AppData\Local\Temp\sourceFileName</param>
        /// <param name="destinationFileName">destinationFileName</param>
        /// <returns>destination file</returns>
        public static String CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            //Get full file name!!! This is the difference from original library & functions.....
            string sOutFile = GetFileName(destinationFileName, true);

            // The target was resolved with delete, so File.Copy, which does not overwrite, meets
            // no existing file. An empty string signals that the copy failed.
            try
            {
                //Copy file to new location..
                System.IO.File.Copy(sourceFullFileName, sOutFile);
                return sOutFile;
            }
            catch
            {
            }
            return string.Empty;
        }
        #endregion

        #endregion


        #region LibraryPaths

        /// <summary>
        /// Set library paths
        /// sets application library path and checks if T4R library path entry exists, then removes it.
        /// </summary>
        /// <param name="application">Revit UIControlled application</param>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            // clear firstly:
            RemoveFromLibraryPath(application, displayName);

            // The whole dictionary is written back with SetLibraryPaths, so each change below is a
            // read, modify, write cycle. A failure inside the removal above is swallowed, and this
            // step runs regardless.
            IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();

            // Entries are stored under a prefixed key: displayName "Doors" becomes "T4B Doors".
            displayName = "T4B " + displayName;

            foreach (KeyValuePair<string, string> existingItem in libraryPaths)
            {
                if (existingItem.Key.Equals(displayName))
                {
                    if (!existingItem.Value.Equals(libraryPath))
                    {
                        // Changing the dictionary inside the foreach is only safe because the
                        // method returns right after, before the enumerator moves on.
                        libraryPaths.Remove(existingItem);
                        libraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                    }

                    // An entry that already has the same path is left alone, and nothing is
                    // written.
                    return;
                }
            }

            libraryPaths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }


        /// <summary>
        /// Remove library paths
        /// </summary>
        /// <param name="application">Revit UIControlled application</param>
        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
        }



        /// <summary>
        /// Remove library paths
        /// Sets application library path and checks if existing library path entries exist and removes them.
        /// </summary>
        /// <param name="application">Revit UIControlled application</param>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();

                // Three key forms are cleared: the bare name and the "T4B " and "T4R " prefixed
                // forms. Example: "Doors", "T4B Doors" and "T4R Doors".
                string t4bName = "T4B " + displayName;

                bool changes = false;

                if (libraryPaths.ContainsKey(displayName))
                {
                    libraryPaths.Remove(displayName);
                    changes = true;
                }


                if (libraryPaths.ContainsKey(t4bName))
                {
                    libraryPaths.Remove(t4bName);
                    changes = true;
                }


                t4bName = "T4R " + displayName;

                if (libraryPaths.ContainsKey(t4bName))
                {
                    libraryPaths.Remove(t4bName);
                    changes = true;
                }


                // The list is written back only when a key was removed. Any exception in this
                // method is swallowed.
                if (changes)
                {
                    application.ControlledApplication.SetLibraryPaths(libraryPaths);
                }
            }
            catch
            {

            }
        }


        #endregion

    }
}
