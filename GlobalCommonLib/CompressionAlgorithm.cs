/*
 * Defines the two selectable compression formats, GZip and Deflate.
 */
using System.IO.Compression;

namespace GlobalCommonLib
{
    /// <summary>
    /// GZip comes first, so it is the enum's default value.
    /// </summary>
    public enum CompressionAlgorithm { GZip, Deflate }
}
