using System.Drawing;

namespace ImageManager
{
    /// <summary>
    /// Interface for persistance of own image
    /// </summary>
    public interface IImagePersister
    {
        /// <summary>
        /// Gets or sets the quality.
        /// </summary>
        /// <value>
        /// The quality.
        /// </value>
        short Quality { get; set; }

        /// <summary>
        /// Saves the specified image.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="path">The path.</param>
        void Save(Image image, string path);

        /// <summary>
        /// Saves the specified image.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="path">The path.</param>
        /// <param name="newImageSize">Size of the new image.</param>
        /// <param name="maintainAspectRatio">if set to <c>true</c> [maintain aspect ratio].</param>
        void Save(Image image, string path, Size newImageSize, bool maintainAspectRatio = false);
    }
}
