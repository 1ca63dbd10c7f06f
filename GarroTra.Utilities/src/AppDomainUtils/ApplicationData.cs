/*
 * Builds file and folder paths, mostly under the user's roaming application-data folder, from a
 * product folder and a sub-product folder. Each folder name starts as a resource default and is
 * replaced by any value stored in the current AppDomain through ConfigAppDomain, so InitAppDomain
 * must run first for its names to be used. The path builders create missing folders and, when the
 * target file already exists, apply a FileExistsAction before returning the path. The XML helpers
 * resolve their paths through these builders and then hand the file to
 * SerializationUtils.Serializer. Write-permission probes and Revit library-path registration
 * through UIControlledApplication complete the class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.UI;

namespace GarroTra.Utilities.AppDomainUtils
{
	public class ApplicationData
	{
		/// <summary>
		/// None returns an existing file's path unchanged. Delete removes the file.
		/// DeleteOrAddIndex tries File.Delete and, only if that throws, moves on to the first free
		/// numbered name. AddIndex never deletes and always moves to a numbered name when the file
		/// exists.
		/// </summary>
		public enum FileExistsAction
		{
			None,
			Delete,
			DeleteOrAddIndex,
			AddIndex
		}

		/// <summary>
		/// true maps to FileExistsAction.Delete and false to FileExistsAction.None.
		/// </summary>
		public static string GetFileName(string FileName, bool DeleteIfExist)
		{
			return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}

		public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
		{
			return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}
		
		/// <summary>
		/// Each later lookup wins when its AppDomain slot is set, so a value under the _HACK key
		/// overrides both the resource default and the plain sub-product key. When no slot is set
		/// the result is appData\&lt;resource product&gt;\&lt;resource sub-product&gt;. Nothing is
		/// created on disk.
		/// </summary>
		public static string GetApplicationDataAndToolFolder()
		{
			var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var productF48 = Properties.Resources.ApplicationData_ProductF48;
			var subProductF48 = Properties.Resources.ApplicationData_SubProductF48;
			productF48 = ConfigAppDomain.GetValue("ApplicationData_ProductF48", productF48);
			subProductF48 = ConfigAppDomain.GetValue("ApplicationData_SubProductF48", subProductF48);
			subProductF48 = ConfigAppDomain.GetValue("ApplicationData_SubProductF48_HACK", subProductF48);
			var folder = Path.Combine(productF48, subProductF48 );
			return Path.Combine(appData, folder);
		}

		/// <summary>
		/// Unlike the toolName overload below, this one creates the folder by default.
		/// </summary>
		public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
		{
			var fld = GetApplicationDataAndToolFolder();
			fld = Path.Combine(fld, folderName);
			if(createIfNotExist)
				if (!InputOutputUtilities.DirectoryExists(fld)) InputOutputUtilities.CreateDirectory(fld);
			return fld;
		}
		
		/// <summary>
		/// toolName takes the place of the sub-product folder, and the folder is only created when
		/// asked, since the default is false.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
		{
			var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var productF48 = Properties.Resources.ApplicationData_ProductF48;
			productF48 = ConfigAppDomain.GetValue("ApplicationData_ProductF48", productF48);
			var folderPath = Path.Combine(productF48, toolName);
			var result = Path.Combine(appData, folderPath); 
			if(createIfNotExist)
				if (!InputOutputUtilities.DirectoryExists(result)) InputOutputUtilities.CreateDirectory(result);
			return result;
		}

		/// <summary>
		/// Both names are used exactly as given, with no AppDomain lookup and no folder creation.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string t4rName, string  toolWithVersionName)
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
		}
		
		public static string GetApplicationData()
		{
			var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var productF48 = Properties.Resources.ApplicationData_ProductF48;
			productF48 = ConfigAppDomain.GetValue("ApplicationData_ProductF48", productF48);
			return Path.Combine(appData, productF48);
		} 
		

		/// <summary>
		/// Central resolver that the bool overload, SerializeXml, DeleteFile, the DeserializeXml
		/// overloads, GetFilePath, RenameFile and CopyFile2IsolatedStorage all go through. It
		/// creates missing folders even when the caller only reads.
		/// </summary>
		public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
		{
			FileName = StringUtils.PrepareFileName(FileName);
			var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var productF48 = Properties.Resources.ApplicationData_ProductF48;
			var subProductF48 = Properties.Resources.ApplicationData_SubProductF48;
			productF48 = ConfigAppDomain.GetValue("ApplicationData_ProductF48", productF48);
			subProductF48 = ConfigAppDomain.GetValue("ApplicationData_SubProductF48", subProductF48);
			// For these sub-products the StaticFolder key, falling back to the resource default,
			// replaces the value read on the line above. The _HACK key below can still override
			// it.
			if(ConfigAppDomain.IsWoodFramingClt() || ConfigAppDomain.IsSmartDocumentation())
				subProductF48 = ConfigAppDomain.GetValue("ApplicationData_SubProductF48StaticFolder", Properties.Resources.ApplicationData_SubProductF48);
			subProductF48 = ConfigAppDomain.GetValue("ApplicationData_SubProductF48_HACK", subProductF48);
			// FileName may carry subfolders. Combining and then splitting moves them into folder.
			// Example: product P, sub-product S and "Cache\a.xml" give folder "P\S\Cache" and
			// leafName "a.xml".
			var folder = Path.Combine(productF48, subProductF48);
			var path = Path.Combine(folder, FileName);
			var leafName = Path.GetFileName(path);
			folder = Path.GetDirectoryName(path);
			var folderPath = Path.Combine(appData, folder);
			if (!Directory.Exists(folderPath))
			{
				// Walks the levels from appData down, creating each one that is missing.
				var folderNames = folder.Split('\\');
				var currentFolder = appData;
				for (var i = 0; i < folderNames.Length; i++)
				{
					currentFolder = Path.Combine(currentFolder, folderNames[i]);
					if (!Directory.Exists(currentFolder)) Directory.CreateDirectory(currentFolder);
				}
			}

			var fileName = folderPath + "\\" + leafName;
			// The action only runs when the file exists; otherwise the path is returned untouched.
			if (File.Exists(fileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						// Example: "a.xml" exists and cannot be deleted, so the loop tries
						// "a1.xml", "a2.xml" and so on, returning the first that does not exist.
						// When the delete succeeds, the original path is returned.
						var n = 1;
						try
						{
							File.Delete(fileName);
						}
						catch (Exception)
						{
							do
							{
								// Only the leaf of FileName is numbered; the numbered file lands
								// beside the original in folderPath, which holds the subfolders.
								var name = Path.GetFileNameWithoutExtension(FileName) + n + Path.GetExtension(FileName);
								fileName = Path.Combine(folderPath, name);
								n++;
							} while (File.Exists(fileName));
						}
						break;
					// The numbered name is chosen even if the existing file could have been
					// deleted.
					case FileExistsAction.AddIndex:
						n = 1;
						do
						{
							var name = Path.GetFileNameWithoutExtension(FileName) + n + Path.GetExtension(FileName);
							fileName = Path.Combine(folderPath, name);
							n++;
						} while (File.Exists(fileName));
						break;
				}
			}

			return fileName;
		}

		/// <summary>
		/// Uses LocalApplicationData and the caller's Folder, with no product or sub-product
		/// lookup. Of the actions, only Delete is acted on; any other returns the existing path as
		/// is.
		/// </summary>
		public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
		{
			var specialFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			var folderPath = Path.Combine(specialFolderPath, Folder);
			if (!Directory.Exists(folderPath))
			{
				var folderNames = Folder.Split('\\');
				var currentFolder = specialFolderPath;
				for (var i = 0; i < folderNames.Length; i++)
				{
					currentFolder = currentFolder + "\\" + folderNames[i];
					if (!Directory.Exists(currentFolder)) Directory.CreateDirectory(currentFolder);
				}
			}

			var fileName = Path.Combine(folderPath, FileName);
			if (File.Exists(fileName) && fileExistsAction == FileExistsAction.Delete)
				InputOutputUtilities.DeleteFile(fileName);
			return fileName;
		}

		public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
		{
			// Folder and the subfolders named in FileName are created whenever they are missing.
			Directory.CreateDirectory(Folder);
			var segments = FileName.Split('\\');
			var path = Folder;
			// The loop stops before the last segment, which is the file name. Example: "sub\x.txt"
			// creates Folder\sub only.
			for (var i = 0; i < segments.Length - 1; i++)
			{
				path = path + "\\" + segments[i];
				if (!Directory.Exists(path)) Directory.CreateDirectory(path);
			}

			var fileName = Folder + "\\" + FileName;
			if (File.Exists(fileName))
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						var n = 1;
						try
						{
							File.Delete(fileName);
						}
						catch (Exception)
						{
							do
							{
								// ChangeExtension keeps the subfolder part, so "sub\x.txt" becomes
								// "sub\x1.txt" inside the same subfolder, unlike GetFileName,
								// which numbers only the leaf.
								var name = Path.ChangeExtension(FileName, null) + n + Path.GetExtension(FileName);
								fileName = Path.Combine(Folder, name);
								n++;
							} while (File.Exists(fileName));
						}

						break;
					case FileExistsAction.AddIndex:
						n = 1;
						do
						{
							var name = Path.ChangeExtension(FileName, null) + n + Path.GetExtension(FileName);
							fileName = Path.Combine(Folder, name);
							n++;
						} while (File.Exists(fileName));

						break;
				}

			return fileName;
		}

		/// <summary>
		/// Returns the bare product folder name, not a full path.
		/// </summary>
		public static string GetToolNameFolderName()
		{
			var productF48 = Properties.Resources.ApplicationData_ProductF48;
			productF48 = ConfigAppDomain.GetValue("ApplicationData_ProductF48", productF48);
			return productF48;
		}

		/// <summary>
		/// Creates Folder\FolderName level by level and returns the combined path whether or not it
		/// existed before.
		/// </summary>
		public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
		{
			var folderPath = Path.Combine(Folder, FolderName);
			if (!Directory.Exists(folderPath))
			{
				var folderNames = FolderName.Split('\\');
				var path = Folder;
				for (var i = 0; i < folderNames.Length; i++)
				{
					path = path + "\\" + folderNames[i];
					if (!Directory.Exists(path)) Directory.CreateDirectory(path);
				}
			}

			return folderPath;
		}

		/// <summary>
		/// Places the file directly under the product folder with no sub-product level. The product
		/// name may itself contain backslashes, hence the split below.
		/// </summary>
		public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
		{
			var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var productF48 = Properties.Resources.ApplicationData_ProductF48;
			productF48 = ConfigAppDomain.GetValue("ApplicationData_ProductF48", productF48);
			var folderPath = Path.Combine(appData, productF48);
			if (!Directory.Exists(folderPath))
			{
				var folderNames = productF48.Split('\\');
				var currentFolder = appData;
				for (var i = 0; i < folderNames.Length; i++)
				{
					currentFolder = currentFolder + "\\" + folderNames[i];
					if (!Directory.Exists(currentFolder)) Directory.CreateDirectory(currentFolder);
				}
			}

			var fileName = folderPath + "\\" + FileName;
			if (File.Exists(fileName))
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						var n = 1;
						try
						{
							File.Delete(fileName);
						}
						catch (Exception)
						{
							do
							{
								var name = Path.ChangeExtension(FileName, null) + n + Path.GetExtension(FileName);
								fileName = Path.Combine(folderPath, name);
								n++;
							} while (File.Exists(fileName));
						}

						break;
					case FileExistsAction.AddIndex:
						n = 1;
						do
						{
							var name = Path.ChangeExtension(FileName, null) + n + Path.GetExtension(FileName);
							fileName = Path.Combine(folderPath, name);
							n++;
						} while (File.Exists(fileName));

						break;
				}

			return fileName;
		}

		/// <summary>
		/// Resolving with true deletes any existing file, so the serializer always writes a fresh
		/// file.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName)
		{
			var fullPath = GetFileName(sFileName, true);
			SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
		}
		/// <summary>
		/// Uses the given folders instead of the AppDomain values and skips
		/// StringUtils.PrepareFileName. It creates the folder and then lets GetFullPath delete any
		/// existing file.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
		{
			var folder = Path.Combine(productFolder, subProductFolder);
			var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var folderPath = Path.Combine(appData, folder);
			if (!Directory.Exists(folderPath))
			{
				var folderNames = folder.Split('\\');
				var currentFolder = appData;
				for (var i = 0; i < folderNames.Length; i++)
				{
					currentFolder = currentFolder + "\\" + folderNames[i];
					if (!Directory.Exists(currentFolder)) Directory.CreateDirectory(currentFolder);
				}
			}
			var fullPath = GetFullPath(folderPath, sFileName, FileExistsAction.Delete) ;
			SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
		}


		/// <summary>
		/// Resolving with true already removes an existing file and creates missing folders; the
		/// following call then acts on that same path.
		/// </summary>
		public static void DeleteFile(string sFileName)
		{
			var fileName = GetFileName(sFileName, true);
			InputOutputUtilities.DeleteFile(fileName);
		}

		/// <summary>
		/// Returns null when the file is absent. Resolving through GetFileName still creates the
		/// folders.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName)
		{
			var fullPath = GetFileName(sFileName, false);
			if (File.Exists(fullPath))
				return SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
			return null;
		}
		
		/// <summary>
		/// No folders are created here, and no AppDomain values are read.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName,string productFolder, string subProductFolder)
		{
			var folder = Path.Combine(productFolder, subProductFolder);
			var fullPath = GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder), sFileName, FileExistsAction.None);
			if (File.Exists(fullPath))
				return SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
			return null;
		}

		public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
		{
			var folder = Path.Combine(productFolder, subProductFolder);
			return GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder), sFileName, FileExistsAction.None);
		}

		/// <summary>
		/// Only joins folder and FileName and applies the action; the folder is never created. A
		/// numbered name keeps FileName's subfolder part, as in GetFileNameInFolder.
		/// </summary>
		public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
		{
			var fileName = folder + "\\" + FileName;
			if (File.Exists(fileName))
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						var n = 1;
						try
						{
							File.Delete(fileName);
						}
						catch (Exception)
						{
							do
							{
								var name = Path.ChangeExtension(FileName, null) + n + Path.GetExtension(FileName);
								fileName = Path.Combine(folder, name);
								n++;
							} while (File.Exists(fileName));
						}

						break;
					case FileExistsAction.AddIndex:
						n = 1;
						do
						{
							var name = Path.ChangeExtension(FileName, null) + n + Path.GetExtension(FileName);
							fileName = Path.Combine(folder, name);
							n++;
						} while (File.Exists(fileName));

						break;
				}

			return fileName;
		}

		/// <summary>
		/// Reads only the resource defaults, not the AppDomain overrides. It probes by creating,
		/// writing and deleting a test file, and returns false on any exception. When the product
		/// folder is missing, it probes the application-data root instead.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder()
		{
			var specialFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var productF48 = Properties.Resources.ApplicationData_ProductF48;
			var subProductF48 = Properties.Resources.ApplicationData_SubProductF48;
			var folder = Path.Combine(productF48, subProductF48);
			var folderPath = Path.Combine(specialFolderPath, folder);
			var fileName = folderPath + "\\test_Permissions.txt";
			if (Directory.Exists(folderPath))
			{
				try
				{
					// FileMode.Create overwrites a test file left over from an earlier run.
					using (Stream stream = new FileStream(fileName, FileMode.Create))
					{
						using (TextWriter textWriter = new StreamWriter(stream))
						{
							textWriter.WriteLine("some text");
						}
					}

					File.Delete(fileName);
				}
				catch (UnauthorizedAccessException ex)
				{
					return false;
				}
				catch (Exception ex)
				{
					return false;
				}
			}
			else
			{
				fileName = specialFolderPath + "\\test_Permissions.txt";
				try
				{
					using (Stream stream = new FileStream(fileName, FileMode.Create))
					{
						using (TextWriter textWriter = new StreamWriter(stream))
						{
							textWriter.WriteLine("sometext");
						}
					}

					File.Delete(fileName);
				}
				catch (UnauthorizedAccessException ex)
				{
					return false;
				}
				catch (Exception ex)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// The given folder is probed the same way, but a folder that does not exist is not probed
		/// and yields true.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
		{
			var folderPath = folder;
			var fileName = folderPath + "\\test_Permissions.txt";
			if (Directory.Exists(folderPath))
				try
				{
					using (Stream stream = new FileStream(fileName, FileMode.Create))
					{
						using (TextWriter textWriter = new StreamWriter(stream))
						{
							textWriter.WriteLine("some text");
						}
					}

					File.Delete(fileName);
				}
				catch (UnauthorizedAccessException ex)
				{
					return false;
				}
				catch (Exception ex)
				{
					return false;
				}

			return true;
		}

		/// <summary>
		/// Returns null on a missing file. On any other error it returns null when catchExceptions
		/// is true; otherwise the exception reaches the caller.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName,
			bool catchExceptions)
		{
			try
			{
				// Resolving happens inside the try, so errors from folder creation are also
				// covered by catchExceptions.
				var fullPath = GetFileName(sFileName, false);
				if (File.Exists(fullPath))
					return SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
				return null;
			}
			catch (Exception)
			{
				if (!catchExceptions) throw;
				return null;
			}
		}

		/// <summary>
		/// This is the only helper here that passes useCanDeserializeToCheck through; the others
		/// pass false.
		/// </summary>
		public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
		{
			if (File.Exists(fullPath))
				return SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
			return null;
		}

		/// <summary>
		/// Same as GetFileName with FileExistsAction.None, including the folder creation.
		/// </summary>
		public static string GetFilePath(string sFileName)
		{
			return GetFileName(sFileName, false);
		}

		/// <summary>
		/// Copy then delete. An existing target is replaced only once the copy succeeds, and all
		/// errors are swallowed.
		/// </summary>
		public static void RenameFile(string pathOld, string pathNew)
		{
			try
			{
				var source = GetFileName(pathOld, false);
				var dest = GetFileName(pathNew, false);
				// Both names resolve under the same application-data folder. A missing source
				// makes File.Copy throw, and nothing changes.
				File.Copy(source, dest, true);
				File.Delete(source);
			}
			catch (Exception ex)
			{
			}
		}

		public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
		{
			 SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
		}

		/// <summary>
		/// When the file exists, the object is written to a temporary file, which gets the original
		/// creation and last-write times, is copied over the original and is then deleted. Any
		/// failure along the way falls back to writing directly, which does not keep the dates.
		/// </summary>
		public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
		{
			if (File.Exists(fullPath))
				try
				{
					var tempFullPath = FileUtils.FileNameUtils.GetFileTempName(fullPath);
					var lastWriteTime = FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
					var creationTime = FileUtils.FileInfoUtils.GetCreationTime(fullPath);
					SerializationUtils.Serializer.SerializeXml(oSerializationObject, tempFullPath);
					FileUtils.FileInfoUtils.SetCreationTime(tempFullPath, creationTime);
					FileUtils.FileInfoUtils.SetLastWriteTime(tempFullPath, lastWriteTime);
					InputOutputUtilities.CopyFile(tempFullPath, fullPath);
					InputOutputUtilities.DeleteFile(tempFullPath);
				}
				catch
				{
					SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
				}
			else
				SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
		}

		public static string GetFolderPath(string productFolder, string subProductFolder)
		{
			var folder = Path.Combine(productFolder, subProductFolder);
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder);
		}

		/// <summary>
		/// Any error from File.Delete is swallowed.
		/// </summary>
		public static void DeleteFileByFullPath(string fullPath)
		{
			try
			{
				File.Delete(fullPath);
			}
			catch (Exception ex)
			{
			}
		}

		public static string CopyFile2IsolatedStorage(string sourceFullFileName,
			string destinationFileName)
		{
			// Resolving with true removes an existing cached copy, so File.Copy without overwrite
			// can succeed. On failure the method returns an empty string instead of a path.
			var cacheFileFullPath = GetFileName(destinationFileName, true);
			try
			{
				File.Copy(sourceFullFileName, cacheFileFullPath);
				return cacheFileFullPath;
			}
			catch
			{
			}

			return string.Empty;
		}

		/// <summary>
		/// First removes the bare, "T4B " and "T4R " entries for this name, then registers the path
		/// under the "T4B " form.
		/// </summary>
		public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
		{
			RemoveFromLibraryPath(application, displayName);
			IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
			displayName = "T4B " + displayName;
			foreach (KeyValuePair<string, string> entry in libraryPaths)
			{
				// On a match the method returns right after any change, so enumeration never
				// continues over the modified dictionary.
				if (entry.Key.Equals(displayName))
				{
					if (!entry.Value.Equals(libraryPath))
					{
						libraryPaths.Remove(entry);
						libraryPaths.Add(displayName, libraryPath);
						application.ControlledApplication.SetLibraryPaths(libraryPaths);
					}
					return;
				}
			}
			libraryPaths.Add(displayName, libraryPath);
			application.ControlledApplication.SetLibraryPaths(libraryPaths);
		}

		/// <summary>
		/// Removal goes by name only.
		/// </summary>
		public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
		{
			RemoveFromLibraryPath(application, displayName);
		}

		/// <summary>
		/// Removes the bare name and both prefixed forms. It writes the dictionary back only if
		/// something was removed, and swallows all errors.
		/// </summary>
		public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
		{
			try
			{
				var libraryPaths = application.ControlledApplication.GetLibraryPaths();
				var t4BDisplayName = "T4B " + displayName;
				var t4RDisplayName = "T4R " + displayName;
				
				var needUpdate = false;
				if (libraryPaths.ContainsKey(displayName))
				{
					libraryPaths.Remove(displayName);
					needUpdate = true;
				}
				if (libraryPaths.ContainsKey(t4BDisplayName))
				{
					libraryPaths.Remove(t4BDisplayName);
					needUpdate = true;
				}
				if (libraryPaths.ContainsKey(t4RDisplayName))
				{
					libraryPaths.Remove(t4RDisplayName);
					needUpdate = true;
				}
				if (needUpdate) 
					application.ControlledApplication.SetLibraryPaths(libraryPaths);
				
			}
			catch
			{
			}
		}
	}
}
