/*
 * Shows image metadata in a two-column list view, one row per recognised tag. ParseTagItems takes
 * raw "KEY:value" lines and keeps only the keys it knows. For each one it builds a readable label
 * and a cleaned value, held in two parallel lists, and then hands both lists to DisplayExifItems,
 * which turns each index pair into a row. The "File Name :" line sets the window caption instead
 * of adding a row, and lines with any other key are dropped. Each public method catches its own
 * exceptions and shows the message in a message box rather than passing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DradaZa
{
    public partial class ExifDisplay : Form
    {
        /// <summary>
        /// Builds the list view and its two columns from the designer code; it holds no rows until
        /// DisplayExifItems or ParseTagItems is called.
        /// </summary>
        public ExifDisplay()
        {
            InitializeComponent();
        }

        //function to display the exif header and values in a listview
        public void DisplayExifItems(List<string> Header,List<string> values)
        {
            // The try covers the whole loop, so if an index fails part way, the rows already added
            // stay in the list, the rest are skipped, and the error is shown by the catch below.
            try
            {
                // One two-element array is refilled on each pass, with the label in slot 0 and the
                // value in slot 1.
                string[] strValues = new string[2];  
                // The loop runs over the count of values and reads Header at the same index, so
                // the two lists are paired by position. ParseTagItems adds to both lists together
                // in every branch, which keeps them the same length.
                for (int i = 0; i < values.Count; i++)
                {
                    strValues[0] = Header[i];
                    strValues[1] = values[i];
                    // The first array element becomes the item's main text and the second its
                    // sub-item, which fills the first and second column added in the designer.
                    ListViewItem item = new ListViewItem(strValues);
                    // The list view is not cleared first, so a second call appends its rows after
                    // those of the first.
                    lstViewExif.Items.Add(item);
                }
            }
            catch(Exception ex)
            {
                // The exception is reported here and not rethrown, so it does not reach the catch
                // in ParseTagItems, which calls this method.
                MessageBox.Show(ex.Message);
            }
        }

        //function to parse the exif data into required format and fill them up in a listview
        public void ParseTagItems(List<string> values)
        {
            // Any exception in the parsing loop skips the call to DisplayExifItems, so a failure
            // on one line means no rows at all are added for this call. A null values list fails
            // at values.Count in the same way.
            try
            {
                // Every branch that recognises a key adds one label to Header and one value here,
                // so index i of each list describes the same row.
                List<string> strValues = new List<string>();
                List<string> Header = new List<string>();
                // parts is shared by all branches and reassigned before each use, so it only ever
                // holds the split of the current line.
                String[] parts = null;
                // Lines are handled in input order, so rows appear in the order the tags arrive. A
                // line matching none of the prefixes is skipped, and a key given twice yields two
                // rows.
                for (int i = 0; i < values.Count; i++)
                {
                    // Prefix tests are exact and case-sensitive, and the else-if chain stops at
                    // the first prefix that matches.
                    if (values[i].StartsWith("File Name :"))
                    {
                        // The file name becomes the window caption rather than a row. All the
                        // text after the first colon is used, so "File Name : a.jpg" gives
                        // " a.jpg", leading space included, and a drive's colon is kept.
                        Text = values[i].Substring(values[i].IndexOf(':') + 1);
                    }
                    else if (values[i].StartsWith("TAG_EQUIP_MAKE:"))
                    {
                        // Every prefix tested includes its colon, so Split yields at least two
                        // pieces and parts[1] exists. Only the text between the first and second
                        // colon is kept. For example, "TAG_EQUIP_MAKE:abc\0" splits into
                        // {"TAG_EQUIP_MAKE", "abc\0"}.
                        parts = values[i].Split(':');
                        // Only one trailing NUL is removed in these simple branches, so a value
                        // ending in two NULs keeps one. The date branches below use TrimEnd and
                        // remove all of them.
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Make");
                            // Remove(Length - 1, 1) drops the last character, so "abc\0" becomes
                            // "abc". The else branch adds parts[1] unchanged, and both branches
                            // use the same label.
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));

                        }
                        else
                        {
                            Header.Add("Make");
                            strValues.Add(parts[1]);
                        }
                    }
                    else if (values[i].StartsWith("TAG_EQUIP_MODEL:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Model");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Model");
                            strValues.Add(parts[1]);
                        }
                    }
                    else if (values[i].StartsWith("TAG_ORIENTATION:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Orientation");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Orientation");
                            strValues.Add(parts[1]);
                        }
                    }
                    else if (values[i].StartsWith("TAG_X_RESOLUTION:"))
                    {
                        // Like the other simple tags, only parts[1] is kept, so
                        // "TAG_X_RESOLUTION:72:1" would be shown as "72".
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("X Resolution");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("X Resolution");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("TAG_Y_RESOLUTION:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Y Resolution");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Y Resolution");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("TAG_RESOLUTION_UNIT:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Resolution Unit");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Resolution Unit");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("TAG_DATE_TIME:"))
                    {
                        // Date values contain colons themselves, so every piece after the key is
                        // rejoined with colons between the pieces, and the trailing NUL is
                        // stripped, so "TAG_DATE_TIME:a:b:c\0" gives "a:b:c".
                        parts = values[i].Split(':');
                        // When the line has nothing after the key, parts holds one empty piece
                        // after it, so the loop appends an empty string and the row is added with
                        // an empty value.
                        StringBuilder builder = new StringBuilder();
                        for (int j = 1; j < parts.Length; j++)
                        {
                            builder.Append(j > 1 ? ":" + parts[j] : parts[j]);
                        }
                        Header.Add("Date Time");
                        // TrimEnd runs after the pieces are joined and removes every trailing NUL,
                        // not just one.
                        strValues.Add(builder.ToString().TrimEnd('\0'));
                    }
                    else if (values[i].StartsWith("EXIF_TAG_EXPOSURE_TIME:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Exposure Time");
                            // Exposure Time is the only value given a unit here. " s" is appended
                            // after the NUL is removed, so "1/60\0" shows as "1/60 s".
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1) + " s");
                        }
                        else
                        {
                            Header.Add("Exposure Time");
                            strValues.Add(parts[1] + " s");
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_EXPOSURE_PROG:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Exposure Program");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Exposure Program");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_ISO_SPEED:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("ISO Speed Ratings");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("ISO Speed Ratings");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_D_T_ORIG:"))
                    {
                        // Same rejoin as Date Time.
                        parts = values[i].Split(':');
                        StringBuilder builder = new StringBuilder();
                        for (int j = 1; j < parts.Length; j++)
                        {
                            builder.Append(j > 1 ? ":" + parts[j] : parts[j]);
                        }
                        Header.Add("Date Time Original");
                        strValues.Add(builder.ToString().TrimEnd('\0'));
                    }
                    else if (values[i].StartsWith("EXIF_TAG_D_T_DIGITIZED:"))
                    {
                        // Same rejoin as Date Time.
                        parts = values[i].Split(':');
                        StringBuilder builder = new StringBuilder();
                        for (int j = 1; j < parts.Length; j++)
                        {
                            builder.Append(j > 1 ? ":" + parts[j] : parts[j]);
                        }
                        Header.Add("Date Time Digitized");
                        strValues.Add(builder.ToString().TrimEnd('\0'));
                    }
                    else if (values[i].StartsWith("EXIF_TAG_COMP_BPP:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Compressed Bpp");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Compressed Bpp");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_EXPOSURE_BIAS:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Exposure Bias");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Exposure Bias");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_MAX_APERATURE:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Max Aperature");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Max Aperature");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_METERING_MODE:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Metering Mode");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Metering Mode");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_LIGHT_SOURCE:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Light Source");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Light Source");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_FLASH:"))
                    {
                        // Flash, like the other numeric tags, is shown as the raw text that
                        // followed the key, with no mapping of codes to words.
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Flash");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Flash");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_FOCAL_LENGTH:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Focal Length");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Focal Length");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_COLOR_SPACE:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Color Space");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Color Space");
                            strValues.Add(parts[1]);
                        }

                    }
                    else if (values[i].StartsWith("EXIF_TAG_PIX_X_DIM:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Image Width");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Image Width");
                            strValues.Add(parts[1]);
                        }
                    }
                    else if (values[i].StartsWith("EXIF_TAG_PIX_Y_DIM:"))
                    {
                        parts = values[i].Split(':');
                        if (parts[1].EndsWith("\0"))
                        {
                            Header.Add("Image Height");
                            strValues.Add(parts[1].Remove(parts[1].Length - 1, 1));
                        }
                        else
                        {
                            Header.Add("Image Height");
                            strValues.Add(parts[1]);
                        }
                    }
                }
                // Both lists are passed only after every line has been read. Because
                // DisplayExifItems handles its own errors, failures while adding rows are reported
                // there and not by the catch below.
                DisplayExifItems(Header, strValues);
            }
            catch (Exception ex)
            {
                // This catch only sees errors raised during parsing, such as a null entry in
                // values failing at StartsWith. The message is shown and the list view is left as
                // it was before the call.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
