/*
 * Adjusts the layout of one printed form's tax-accountant block to match which related data values
 * are empty, and converts fields marked "年号". PrintDSOUFU adds a single DrawDSOUFU drawing pass
 * built from PrintShohi.PRINTDATADLL. DrawDSOUFU attaches JokenPrint to onJudgeJyoken, so the base
 * class can hand it each output record. JokenPrint only reads dm_ and changes the record's
 * alignment, range, font or text in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    class PrintDSOUFU : PrintClass
    {
        public PrintDSOUFU(string id_, DataManager dm_)
            : base(id_, dm_)
        {

            drawClasses.Add(new DrawDSOUFU(id_, PrintShohi.PRINTDATADLL, dm_));
        }
        class DrawDSOUFU : DrawClass
        {
            public DrawDSOUFU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The handler is attached in the constructor, so it is in place before any record
                // is judged.
                onJudgeJyoken += JokenPrint;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_ZEIRISHIKATAGAKI":
                        // When the value read for X_ZEIRISHIJIMUSYONM is null or empty, this
                        // field's vertical alignment becomes Center; otherwise the layout's
                        // alignment is kept.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                        {
                            outrec_.Position.LineAlignment = System.Drawing.StringAlignment.Center;
                        }
                        break;
                    // The name field can take up to three independent adjustments, applied in this
                    // order, and more than one may apply to the same record.
                    case "X_ZEIRISHINM":
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                        {
                            outrec_.Position.LineAlignment = System.Drawing.StringAlignment.Center;
                        }
                        // With X_ZEIRISHIKATAGAKI empty, the range moves left by 6.3 times the
                        // current font size and keeps its width and height; for font size 3 that
                        // is 18.9 units.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                        {
                            outrec_.Range = new RectangleF(
                                                                outrec_.Range.X - (outrec_.Font.Size * 6.3f),
                                                                outrec_.Range.Y,
                                                                outrec_.Range.Width,
                                                                outrec_.Range.Height);
                        }
                        // When both values are empty the font grows by 1.2, e.g. 3 to 3.6. The
                        // shift above has already run, so it used the size before enlarging. The
                        // new font is built in millimetres, so its size is read as millimetres
                        // whatever unit the old font had.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                        {
                            outrec_.Font = new Font(outrec_.Font.Name,
                                                                (float)(outrec_.Font.Size * 1.2f),
                                                                outrec_.Font.Style,
                                                                GraphicsUnit.Millimeter);
                        }
                        break;
                    // Centring follows the same rule as above. The two shift conditions below
                    // differ on X_ZEIRISHIJIMUSYONM, so at most one shift applies, and neither
                    // applies when X_ZEIRISHINM is empty.
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                        {
                            outrec_.Position.LineAlignment = System.Drawing.StringAlignment.Center;
                        }
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S))
                        {
                            outrec_.Range = new RectangleF(
                                                                outrec_.Range.X - (outrec_.Font.Size * 6.4f),
                                                                outrec_.Range.Y,
                                                                outrec_.Range.Width,
                                                                outrec_.Range.Height);
                        }
                        // With both the title and the office name empty but a name present, the
                        // shift is 4.5 times the font size (13.5 for size 3), instead of the 6.4
                        // times (19.2) used when only the title is empty.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S))
                        {
                            outrec_.Range = new RectangleF(
                                                                outrec_.Range.X - (outrec_.Font.Size * 4.5f),
                                                                outrec_.Range.Y,
                                                                outrec_.Range.Width,
                                                                outrec_.Range.Height);
                        }

                        break;

                    default:
                    // Any other field is passed through Utility.GengoFromShort only when its
                    // 個別判定要素 is "年号"; all other records are left as laid out.
                    if (outrec_.Jyoken.個別判定要素.Equals("年号"))
                    {
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                    }
                        break;
                }
            }
        }
    }
}
