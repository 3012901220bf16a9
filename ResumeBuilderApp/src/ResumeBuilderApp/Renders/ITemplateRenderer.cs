/*
 * Defines what every resume renderer provides: an Id, a Name and its output RenderKind, plus ways
 * to render a resume and letter to a string, a file, a stream or a PNG page.
 */
using System;
using System.IO;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Renders
{
	internal enum RenderKind
    {
		Text = 1,
		Html = 2,
		Pdf = 3,
		Word = 4
    }

	internal interface ITemplateRenderer
    {
		string Id { get; }
		string Name{ get; }
		RenderKind Type { get; }

		string RenderToString(Resume resume, Letter letter, string style);
		void RenderToFile(Resume resume, Letter letter, string path, string style, string motifFolderPath);
		Stream RenderToStream(Resume resume, Letter letter, string style, string motifFolderPath);
		/// <summary>
		/// Renders one page per call and reports the total page count through the out parameter.
		/// </summary>
		Stream RenderToPng(Resume resume, Letter letter, int pageNumber, string motifFolderPath, out int totalNumberOfPages);
    }
}
