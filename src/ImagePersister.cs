/*
 * Saves an image as a JPEG file, optionally resized first, with Quality passed to the encoder as
 * its quality setting. Both Save overloads go through Write, which finds the JPEG encoder, creates
 * or overwrites the file and encodes into it. Any failure there is wrapped in a SavePhotoException
 * whose reason ReasonFor picks. The resize overload disposes its temporary Bitmap after writing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using static ImageManager.SavePhotoFailureReason;

namespace ImageManager
{
    /// <summary>
    /// Saves images as JPEG files
    /// </summary>
    public class ImagePersister : IImagePersister
    {
        /// <inheritdoc />
        public short Quality { get; set; } = 100;

        /// <inheritdoc />
        public void Save(Image image, string path)
        {
            Write(image, path);
        }

        /// <inheritdoc />
        public void Save(Image image, string path, Size newImageSize, bool maintainAspectRatio = false)
        {
            if (maintainAspectRatio)
            {
                // The smaller ratio keeps the image inside the requested box: 120x60 into 50x50
                // gives min(0.4167, 0.8333), so 50x25.
                var scale = Math.Min((float)newImageSize.Width / image.Width, (float)newImageSize.Height / image.Height);
                newImageSize = Size.Round(new SizeF(image.Width * scale, image.Height * scale));
            }
            using (var resized = new Bitmap(image, newImageSize))
            {
                Write(resized, path);
            }
        }

        private void Write(Image image, string path)
        {
            var jpeg = ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == ImageFormat.Jpeg.Guid);
            try
            {
                using (var stream = File.Create(path))
                using (var parameters = new EncoderParameters(1))
                {
                    parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)Quality);
                    image.Save(stream, jpeg, parameters);
                }
            }
            catch (Exception e)
            {
                throw new SavePhotoException(ReasonFor(path, e), e);
            }
        }

        private static SavePhotoFailureReason ReasonFor(string path, Exception e)
        {
            // A blank path reports EmptyPath whatever the exception; otherwise the first matching
            // exception type wins, and anything unmatched is Unknown.
            return string.IsNullOrWhiteSpace(path) ? EmptyPath
                : e is DriveNotFoundException ? InvalidDrive
                : e is DirectoryNotFoundException ? PathNotFound
                : e is PathTooLongException ? PathTooLong
                : e is UnauthorizedAccessException ? AccessDenied
                : e is ArgumentException || e is NotSupportedException ? InvalidPath
                : Unknown;
        }
    }
}
