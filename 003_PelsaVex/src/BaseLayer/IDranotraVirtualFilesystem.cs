using System;
using System.Web;

using System.IO;

namespace PelsaVex.BaseLayer {
	// ********************************************************************
	// IDranotraVirtualFilesystem interface
	// ********************************************************************
	
	/// <summary>
	/// Interfaccia che rappresenta un filesystem virtuale.
	/// </summary>
	public interface IDranotraVirtualFilesystem {
		/// <summary>
		/// Evento generato quando un file viene modificato.
		/// </summary>
		event EventHandler<VirtualPathChangedEventArgs> VirtualPathChanged;
		
		/// <summary>
		/// Verifica se esista un specifico file nel filesystem.
		/// </summary>
		/// <param name="virtualPath">Virtual path del file da verificare</param>
		/// <returns>True se il file esiste,false in caso contrario</returns>
		bool FileExists (string virtualPath);

		/// <summary>
		/// Apre uno stream su un file.
		/// </summary>
		/// <param name="virtualPath">Virtual path del file aprire</param>
		/// <returns>Stream che rapresenta il file</returns>
		Stream OpenStream(string virtualPath);
		
		/// <summary>
		/// Verifica se esiste una determinata directory nel filesystem.
		/// </summary>
		/// <param name="virtualPath"></param>
		/// <returns></returns>
		bool DirectoryExists(string virtualPath);

		/// <summary>
		/// Lista dei file presenti nella stessa directory.
		/// </summary>
		/// <param name="virtualPath"></param>
		/// <returns></returns>
		string[] ListFiles(string virtualPath);

		/// <summary>
		/// Lista delle cartelle figlie di una cartella.
		/// </summary>
		/// <param name="virtualPath"></param>
		/// <returns></returns>
		string[] ListDirectories(string virtualPath);

		/// <summary>
		/// Data di ultima modifica di un file.
		/// </summary>
		/// <param name="virtualPath"></param>
		/// <returns></returns>
		DateTime GetLastModified(string virtualPath);
	}
}
