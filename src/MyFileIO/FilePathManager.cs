/*
 * Static helpers for file drag-and-drop and for case-insensitive extension tests.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MyFileIO
{
	class FilePathManager
	{
        /// <summary>
        /// Accepts the drag with the Copy effect only when every dropped path is an existing file;
        /// one missing path or a folder rejects the whole drop.
        /// </summary>
        public static bool FileListDragEnter(DragEventArgs e)
        {
            if ( e.Data.GetDataPresent( DataFormats.FileDrop ) )
            {
                // ドロップされたすべてのファイル名を取得する
                string[] filePathList = (string[])e.Data.GetData( DataFormats.FileDrop );

                foreach (string filePath in filePathList)
                {
                    if ( !System.IO.File.Exists(filePath) )
                        return false;
                }

                e.Effect = DragDropEffects.Copy;
                return true;
            }
                        
            return false;
        }
        
        public static string[] FileListDragDrop(DragEventArgs e)
        { 
            // ドロップされたすべてのファイル名を取得する
            string[] filePathList = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Null when the data holds no file list.
            return filePathList;
        }
        
        public static bool CheckExtension(string path, string ext)
        {
            // Only the path's extension is lowercased, so ext must be given lowercase with its
            // dot: A.WAV matches .wav but not .WAV.
            if(Path.GetExtension(path).ToLower() == ext)
                return true;
            
            return false;
        }

        public static bool CheckExtension(string[] files, string ext)
        {
            // True as soon as any one file matches; an empty array gives false.
            foreach (string filePath in files)
            {
                if ( Path.GetExtension(filePath).ToLower() == ext )
                    return true;
            }
            return false;
        }
        
        public static bool CheckExtension(string[] files, string[] ext)
        {
            foreach (string file in files)
            {
                // Any file against any listed extension is enough for true.
                foreach (string ex in ext) 
                {
                    if ( Path.GetExtension(file).ToLower() == ex )
                        return true;
                }
            }
            return false;
        }
	}
}
