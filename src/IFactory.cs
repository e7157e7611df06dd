namespace ImageManager
{
    /// <summary>
    /// The factory for specific image managers
    /// </summary>
    public interface IFactory
    {
        /// <summary>
        /// Creates an image persister
        /// </summary>
        /// <returns>
        /// Iimage persister
        /// </returns>
        IImagePersister CreateImagePersister();
    }
}
