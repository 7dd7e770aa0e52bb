using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace DradaZa
{
    /// <summary>
    /// The main rotation method which will be exposed to the external assembly. This 
    /// is a static class.
    /// </summary>
    public static class Rotator
    {
        /// <summary>
        /// This method take two arguments. rotation angle i.e. 90/180/270/-90.
        /// and the bitmap to rotate.
        /// </summary>
        /// <param name="rotationAngle">rotation angle i.e. 90/180/270/-90</param>
        /// <param name="originalBitmap">Bitmap to rotate</param>
        /// <returns></returns>
        public static System.Drawing.Image RotateImage(int rotationAngle, Bitmap originalBitmap)
        {
            bool swapImageSize = ((rotationAngle == 90) || (rotationAngle == 270) || (rotationAngle == -90));
            int rotatedImageWidth = swapImageSize ? originalBitmap.Height : originalBitmap.Width;
            int rotatedImageHeight = swapImageSize ? originalBitmap.Width : originalBitmap.Height;
            Bitmap rotatedBitmap = new Bitmap(rotatedImageWidth, rotatedImageHeight);

            //Rotate the image
            InternalRotateImage(rotationAngle, originalBitmap, rotatedBitmap);
            return rotatedBitmap;
        }

        /// <summary>
        /// This is an efficient native method to rotate a bitmap. It exposes an
        /// int array which refers to the int references to the pixel of the bitmap.
        /// 
        /// Note that the performance can be a lot better than this with crazy pointer work.
        /// </summary>
        /// <param name="rotationAngle"></param>
        /// <param name="originalBitmap"></param>
        /// <param name="rotatedBitmap"></param>
        private static unsafe void InternalRotateImage(int rotationAngle, Bitmap originalBitmap, Bitmap rotatedBitmap)
        {

            int rotatedWidth = rotatedBitmap.Width;
            int rotatedHeight = rotatedBitmap.Height;
            int originalWidth = originalBitmap.Width;
            int originalHeight = originalBitmap.Height;

            int maximumWidth = rotatedWidth - 1;
            int maximumHeight = rotatedHeight - 1;

            // Both locks must be released before either bitmap is used again; an exception inside
            // the switch would leave them locked.
            BitmapData origData = originalBitmap.LockBits(new Rectangle(0, 0, originalWidth, originalHeight), ImageLockMode.ReadOnly, PixelFormat.Format32bppPArgb);
            BitmapData rotatedData = rotatedBitmap.LockBits(new Rectangle(0, 0, rotatedBitmap.Width, rotatedBitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);


            int* rotated = (int*)rotatedData.Scan0.ToPointer();
            int rotatedRowOffset;
            switch (rotationAngle)
            {
                    #region Degree 90

                case 90: // Rotates 90 degrees to the left

                    //         
                    // 
                    // x *    
                    //   ***  
                    // and maps it to
                    //     x  
                    //     *  
                    //     *  
                    //     *  
                    //         

                    for (int rowIndex = 0; rowIndex < originalHeight; rowIndex++)
                    {
                        // Original row r becomes rotated column width minus one minus r. With an
                        // original of 4 by 3, row 0 goes to column 2 of the 3 by 4 result.
                        int i = maximumWidth - rowIndex;
                        for (int pixelIndex = 0; pixelIndex < originalWidth; pixelIndex++)
                        {
                            int x = pixelIndex + rowIndex * originalWidth;
                            // Original column c becomes rotated row c, so pixel (row 0, column 1)
                            // lands at rotated index 2 plus 1 times 3, which is 5.
                            int y = i + pixelIndex * rotatedWidth;
                            rotated[y] = *((int*)(origData.Scan0) + x);
                        }
                    }
                    break;

                    #endregion

                    #region Degree 180
                case 180: // Rotates 180 degrees 
                    //         
                    //         
                    // _*      
                    //         
                    //         
                    // and maps it to
                    //
                    //         
                    //       *
                    //


                    for (int rowIndex = 0; rowIndex < originalHeight; rowIndex++)
                    {
                        // Row r moves to row height minus one minus r; within it, column c moves
                        // to width minus one minus c, so the image is mirrored on both axes.
                        rotatedRowOffset = (maximumHeight - rowIndex) * rotatedWidth;


                        for (int pixelIndex = 0; pixelIndex < originalWidth; pixelIndex++)
                        {
                            int x = pixelIndex + rowIndex * originalWidth;
                            int k = maximumWidth - pixelIndex;
                            int e = k + rotatedRowOffset;
                            rotated[e] = *((int*)origData.Scan0 + x);
                        }
                    }
                    break;

                #endregion

                #region Degree 270

                case 270: // Rotates 270 degrees to the left (90 degrees right)
                // Minus 90 shares this branch, giving the same result as 270.
                case -90:

                    //         
                    //        *
                    // ***    
                    // *      
                    // and maps it to         
                    //
                    // ***    
                    // *      
                    //        *

                    for (int rowIndex = 0; rowIndex < originalHeight; rowIndex++)
                    {
                        for (int pixelIndex = 0; pixelIndex < originalWidth; pixelIndex++)
                        {
                            int x = pixelIndex + rowIndex * originalWidth;
                            int n = maximumHeight - pixelIndex;
                            // Original row r becomes rotated column r, and column c becomes
                            // rotated row height minus one minus c. With a 4 by 3 original, pixel
                            // (0, 0) goes to row 3, column 0, which is index 9.
                            int y = rowIndex + n * rotatedWidth;
                            rotated[y] = *((int*)origData.Scan0 + x);
                        }
                    }
                    break;
                #endregion
            }

            originalBitmap.UnlockBits(origData);
            rotatedBitmap.UnlockBits(rotatedData);
        }

    }
}
