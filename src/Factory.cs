namespace ImageManager
{
    /// <summary>
    /// Creates the image managers
    /// </summary>
    public class Factory : IFactory
    {
        /// <inheritdoc />
        public IImagePersister CreateImagePersister()
        {
            return new ImagePersister();
        }
    }
}
