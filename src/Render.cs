/*
 * RenderContent holds a file name, media type and byte payload. RenderContext describes a render
 * by container, name, format, file name and MIME type, with name/value RenderParameter entries.
 */
using System.Collections.Generic;

namespace DraveRa.Core.DataTransfers
{    
    /// <summary>
    /// RenderContent
    ///</summary>
    public class RenderContent
    {
        #region Properties

        public string FileName { get; set; }
        public string MediaType { get; set; }
        public byte[] Content { get; set; }

        /// <summary>
        /// True only when Content is non-null and at least one byte long.
        /// </summary>
        public bool IsValid => Content != null && Content.Length > 0;

        /// <summary>
        /// Falls back to the generic binary type when MediaType is null, empty or whitespace, so a
        /// value is always returned.
        /// </summary>
        public string MimeType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(MediaType))
                {
                    return MediaType;
                }

                return "application/octet-stream";
            }
        } 
        #endregion
    }

    /// <summary>
    /// RenderContext
    ///</summary>
    public class RenderContext
    {
        public string Container { get; set; }
        public string Name { get; set; }
        public string Format { get; set; }
        public string FileName { get; set; }
        public string MimeType { get; set; }
        public bool IsRenderable { get; set; }

        public IEnumerable<RenderParameter> Parameters { get; set; }
    }

    /// <summary>
    /// RenderParameter
    ///</summary>
    public class RenderParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

}
