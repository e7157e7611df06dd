/*
 * These tests get the persister through Factory and write to a fresh temporary file. Each test
 * reads the file back to check that it is a JPEG of the expected size.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ImageManager;
using Xunit;

public class ImagePersisterTests
{
    private readonly IImagePersister persister = new Factory().CreateImagePersister();
    private readonly string path = Path.GetTempFileName();

    /// <summary>
    /// Disposing the loaded image releases the file lock that Image.FromFile holds, so later saves
    /// to the same path can succeed.
    /// </summary>
    private Size SavedSize()
    {
        using (var saved = Image.FromFile(path))
        {
            Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);
            return saved.Size;
        }
    }

    [Fact]
    public void SavesJpegAtOwnSize()
    {
        persister.Save(new Bitmap(120, 60), path);
        Assert.Equal(new Size(120, 60), SavedSize());
    }

    [Theory]
    [InlineData(false, 50)]
    [InlineData(true, 25)]
    public void SavesResized(bool maintainAspectRatio, int height)
    {
        persister.Save(new Bitmap(120, 60), path, new Size(50, 50), maintainAspectRatio);
        // Without the aspect ratio, 120x60 is stretched to 50x50; with it, the 0.4167 scale gives
        // 50x25.
        Assert.Equal(new Size(50, height), SavedSize());
    }

    [Fact]
    public void LowerQualityGivesSmallerFile()
    {
        var image = new Bitmap(64, 64);
        for (var i = 0; i < 4096; i++)
        {
            // The colours cycle over different moduli, so the image is not uniform and the quality
            // setting changes the file size.
            image.SetPixel(i % 64, i / 64, Color.FromArgb(i % 256, i % 251, i % 241));
        }
        persister.Save(image, path);
        var best = new FileInfo(path).Length;
        // The same persister instance keeps this Quality for the next Save.
        persister.Quality = 10;
        persister.Save(image, path);
        Assert.True(new FileInfo(path).Length < best);
    }

    /// <summary>
    /// A blank path must map to EmptyPath, a missing folder to PathNotFound, and the current
    /// directory "." to AccessDenied.
    /// </summary>
    [Theory]
    [InlineData(" ", SavePhotoFailureReason.EmptyPath)]
    [InlineData("missing/photo.jpg", SavePhotoFailureReason.PathNotFound)]
    [InlineData(".", SavePhotoFailureReason.AccessDenied)]
    public void FailedSaveGivesReason(string target, SavePhotoFailureReason reason)
    {
        var e = Assert.Throws<SavePhotoException>(() => persister.Save(new Bitmap(1, 1), target));
        Assert.Equal(reason, e.Reason);
    }
}
