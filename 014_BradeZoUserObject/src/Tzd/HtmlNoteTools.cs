using System;
using System.Net;
using System.Text.RegularExpressions;

namespace BradeZo.UserObject.Tzd
{
    /// <summary>
    /// Reads and writes the HTML notes of the points and multipoints of a .tzd file: a comment
    /// is the note's text, a photo is named by the note's <c>&lt;img src="…"/&gt;</c> tag.
    /// </summary>
    internal static class HtmlNoteTools
    {
        private static readonly Regex _TagRegex = new Regex("<[^>]*>");
        private static readonly Regex _ImageSourceRegex = new Regex("<img\\s+src=\"([^\"]*)\"", RegexOptions.IgnoreCase);

        /// <summary>
        /// The text of the note, without its tags; null for no note.
        /// </summary>
        public static string GetCommentFromHtmlNote(string htmlNote)
        {
            if (htmlNote == null)
            {
                return null;
            }

            return WebUtility.HtmlDecode(_TagRegex.Replace(htmlNote.Replace("<br/>", "\n"), string.Empty)).Trim();
        }

        /// <summary>
        /// The source of the note's image tag; null when the note has none.
        /// </summary>
        public static string GetPicturePathFromHtmlNote(string htmlNote)
        {
            var match = htmlNote == null ? Match.Empty : _ImageSourceRegex.Match(htmlNote);
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
        }

        /// <summary>
        /// The comment as an HTML note, line breaks kept; null for no comment.
        /// </summary>
        public static string ConvertCommentToHtml(string comment)
        {
            if (comment == null)
            {
                return null;
            }

            return WebUtility.HtmlEncode(comment).Replace("\r\n", "\n").Replace("\n", "<br/>");
        }
    }
}
