/*
 * Turns a form ID into a print class and runs the preview, Hakushi and OCR dialogs around it.
 * Preview may remap the S31000, S32000 and S33000 IDs when the S31000_T_7_1_11 flag is 0. It then
 * loads a print class through the instance Load, which uses the DataSet overload when
 * DataSetManager is set and the DataManager overload otherwise, copies its draw classes into a
 * preview-mode document and shows PrintPreviewDialog. The static Reload later refills that
 * dialog's document: for the S31/S32/S33 families it first runs ReID against current data, writes
 * the result back to the dialog's ID, then loads again. ReID and the DataManager Load apply
 * matching collapse rules (T01000 to T01001) and read the same data flags, so changing one mapping
 * usually means changing the other too.
 */
namespace Hand.Fendevio.Shohi35
{
    using Hand.Fendevio.FendevioCommon2;
    using System;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Each instance carries either a DataManager or a DataSet, and which one is set decides the
    /// Load overload and whether Preview remaps IDs.
    /// </summary>
    internal class PrintShohi
    {
        public static bool IsActived { get; set; } = false;
        public static string PRINTDATADLL = "ShohiPrn35.dll";
        /// <summary>
        /// Indexed by field keys such as "S31000_T_7_1_11"; this class compares the .I member with
        /// integers and the .C member with 0M.
        /// </summary>
        public Hand.Fendevio.Lambda.DataManager DataManager { get; set; }
        /// <summary>
        /// When non-null it takes priority in the instance Load and turns off Preview's ID
        /// remapping; only DATLST and LOGLST load from it.
        /// </summary>
        public DataSet DataSetManager { get; set; }
        /// <summary>
        /// Shows message M64 when Preview, Hakushi or OCR fails, so it must be non-null for those
        /// errors to be reported.
        /// </summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>
        /// Leaves every property null, so callers must set DataManager or DataSetManager, and
        /// MessageMan, before calling Preview, Hakushi or OCR.
        /// </summary>
        public PrintShohi()
        {
        }

        public PrintShohi(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            DataManager = dataManager_;
            // Copies the data manager's own message manager; a null dataManager_ throws
            // NullReferenceException here.
            MessageMan = DataManager.MessageMan;
        }

        public PrintShohi(DataSet datasetManager_, MessageManager messageManager_)
        {
            DataSetManager = datasetManager_;
            MessageMan = messageManager_;
        }

        /// <summary>
        /// Shows a preview for id_. formMain_ may be null, in which case the caution prompt is
        /// skipped and the dialog gets a null FormMainBase.
        /// </summary>
        public void Preview(string id_, int rowIndex_, FormMain formMain_)
        {
            Hand.Fendevio.Lambda.Print.HandDocument document = new Hand.Fendevio.Lambda.Print.HandDocument();
            try
            {
                // && short-circuits, so the DataManager indexer is read only when no DataSet is
                // set. With the flag at 0 the three base IDs are redirected to the variants that
                // Load builds as PrintClassAIOCR; other IDs pass through unchanged.
                if ((DataSetManager == null) && (DataManager["S31000_T_7_1_11"].I == 0))
                {
                    switch (id_)
                    {
                        case "S31000":
                            id_ = "S31002";
                            break;

                        case "S32000":
                            // Example: S32000 with K01000_T_1_1_26 = 0 becomes S32002, and any
                            // other value gives S32003; both load PrintClassAIOCR.
                            if (DataManager["K01000_T_1_1_26"].I == 0)
                            {
                                id_ = "S32002";
                            }
                            else
                            {
                                id_ = "S32003";
                            }
                            break;

                        case "S33000":
                            id_ = "S33002";
                            break;
                    }
                }
                // Throws FormatException for an ID the chosen Load overload does not know; the
                // catch below turns that into message M64.
                Hand.Fendevio.Lambda.Print.PrintClass printClass = this.Load(id_);
                document.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.PreView;
                document.DocumentName = printClass.DocumentName;
                // From here on printClass.ID, not id_, is used for the dialog's ID and Option2, so
                // Reload later works from the print class's own ID.
                document.DrawClassList.AddRange(printClass.DrawClasses);
                if (DataManager != null)
                {
                    // Cleared after Load has built the print class and before the prompt and
                    // dialog run; skipped when DataManager is null, as with the DataSet
                    // constructor.
                    DataManager.myHash.Clear();
                    DataManager.ListAuthorityErr.Clear();
                    DataManager.ListNotExistMynumber.Clear();
                }

                if(formMain_ != null)
                {
                    // A false answer returns early, and the finally block still disposes the
                    // document.
                    if(!formMain_.MessageShowCautionPrintPreview(printClass.ID, document.DocumentName))
                    {
                        return;
                    }
                }
                // ShowDialog blocks until the preview closes; the using block disposes the dialog
                // before finally disposes the document.
                using (PrintPreviewDialog dialog = new PrintPreviewDialog())
                {
                    dialog.ID = printClass.ID;
                    dialog.Document = document;
                    dialog.DataManager = this.DataManager;
                    dialog.MessageMan = this.MessageMan;
                    dialog.FormMainBase = formMain_;
                    // Only Option2 depends on the ID; Option1 and Option3 are always off for
                    // previews opened here.
                    dialog.Option1 = false;
                    dialog.Option3 = false;
                    dialog.Option2 = this.IsInjiSetteiVisible(printClass.ID);
                    dialog.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                // The LambdaException with an empty message is used here to format the exception's
                // details as the M64 argument.
                this.MessageMan.MessageShow("M64", new string[] { new LambdaException("", exception).GetExceptionDetailString() });
            }
            finally
            {
                // Runs on every exit path: normal close, the caution-prompt return, or an
                // exception.
                document.Dispose();
            }
        }

        // プレビュー押下後の印刷が必要なもの
        private bool IsInjiSetteiVisible(string ID_)
        {
            // Matches the IDs that Load actually passes to print classes (T01001 rather than
            // T01000). Raw forms such as T01000, the S32 IDs, T04000 and the H/M IDs that Load
            // sends to PrintShinkoku all return false.
            switch (ID_)
            {
                case "S31000":
                case "S31001":
                case "S31002":
                case "S33000":
                case "S33001":
                case "S33002":
                case "H06001":
                case "S03001":
                case "TS0101":
                case "TS0201":
                case "TS0300":
                case "TS0400":
                case "TS9999":
                case "T01001":
                case "T02001":
                case "T03001":
                case "T03003":
                case "T05001":
                case "T06001":
                case "T07001":
                case "T08001":
                case "T10201":
                case "T10202":
                case "T10301":
                case "T10302":
                case "T11002":
                case "T12001":
                case "T13002":
                case "T14002":
                case "T22003":
                case "T23002":
                case "T24003":
                case "T24004":
                case "T09000":
                case "T09001":
                case "T25002":
                case "T26006":
                case "T26007":
                case "T28014":
                case "T28015":
                case "T29001":
                case "T30001":
                case "T31001":
                case "T31003":
                case "T32001":
                case "T33001":
                case "T34002":
                case "TS0103":
                case "TS0202":
                    return true;
            }
            // Any ID not listed gets Option2 off, so adding a form to Load does not add it here.
            return false;
        }

        /// <summary>
        /// Rebuilds the document of an open preview dialog from current data in dm_. Only the
        /// S31/S32/S33 IDs are re-resolved through ReID, so a flag change can switch S31000 to
        /// S31002; T IDs are re-resolved inside Load itself.
        /// </summary>
        public static void Reload(Hand.Fendevio.Lambda.DataManager dm_, PrintPreviewDialog dialog_)
        {
            string iD = string.Empty;
            // The list is emptied before Load, and Load throws FormatException for an unknown ID
            // with nothing here to catch it, so the exception reaches the caller with the list
            // left empty.
            dialog_.Document.DrawClassList.Clear();
            iD = dialog_.ID;
            switch (iD)
            {
                case "S31000":
                case "S31001":
                case "S31002":
                case "S33000":
                case "S33001":
                case "S33002":
                case "S32000":
                case "S32001":
                case "S32002":
                case "S32003":
                    // iD is passed both by value and by ref; the value copy fixes the switch input
                    // before reid_ is overwritten. Example: dialog ID S31002, flag S31000_T_7_1_11
                    // now 1 and K01000_T_1_1_28 = 0 gives S31000, which is stored back on the
                    // dialog.
                    ReID(iD, ref iD, dm_);
                    dialog_.ID = iD;
                    break;
            }
            // A fresh instance has no DataSetManager, so this always takes the DataManager
            // overload; its constructor reads dm_.MessageMan, so dm_ must be non-null.
            Hand.Fendevio.Lambda.Print.PrintClass printClass = new PrintShohi(dm_).Load(iD);
            dialog_.Document.DrawClassList.AddRange(printClass.DrawClasses);
        }

        /// <summary>
        /// Opens PrintHakushiDialog with this instance's DataManager and form and blocks until it
        /// closes; failures become message M64.
        /// </summary>
        public void Hakushi(FormMain formMain_) //formMainBase_のこと
        {
            try
            {
                using (PrintHakushiDialog dialog = new PrintHakushiDialog())
                {
                    dialog.DataManager = this.DataManager;
                    dialog.FormMainBase = formMain_;
                    dialog.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                this.MessageMan.MessageShow("M64", new string[] { new LambdaException("", exception).GetExceptionDetailString() });
            }
        }

        /// <summary>
        /// Follows the same pattern as Hakushi, using PrintOCRDialog.
        /// </summary>
        public void OCR(FormMain formMain_)
        {
            try
            {
                using (PrintOCRDialog dialog = new PrintOCRDialog())
                {
                    dialog.DataManager = this.DataManager;
                    dialog.FormMainBase = formMain_;
                    dialog.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                this.MessageMan.MessageShow("M64", new string[] { new LambdaException("", exception).GetExceptionDetailString() });
            }
        }

        /// <summary>
        /// DataSetManager wins when both sources are set, and that overload knows only DATLST and
        /// LOGLST, so any form ID then throws FormatException.
        /// </summary>
        private Hand.Fendevio.Lambda.Print.PrintClass Load(string id_)
        {
            if (this.DataSetManager != null)
            {
                return Load(id_, this.DataSetManager);
            }
            return Load(id_, this.DataManager);
        }

        /// <summary>
        /// Maps an ID to the form the current data selects and writes it to reid_. reid_ starts as
        /// id_, so an ID matching no case, or starting with neither T nor S, comes back unchanged.
        /// id_ must be non-null and non-empty, since Substring(0, 1) throws otherwise.
        /// </summary>
        public static void ReID(string id_, ref string reid_, Hand.Fendevio.Lambda.DataManager dm_)
        {
            reid_ = id_;
            if (id_.Substring(0, 1) == "T")
            {
                switch (id_)
                {
                    // T mappings mirror the DataManager Load: each family collapses onto one
                    // member, for example T01000 or T01001 to T01001. T04000 is absent and stays
                    // as given, as it does in Load.
                    case "T01000":
                    case "T01001":
                        reid_ = "T01001";
                        return;

                    case "T02000":
                    case "T02001":
                        reid_ = "T02001";
                        return;

                    case "T03000":
                    case "T03001":
                        reid_ = "T03001";
                        return;

                    case "T03002":
                    case "T03003":
                        reid_ = "T03003";
                        return;

                    case "T05000":
                    case "T05001":
                        reid_ = "T05001";
                        return;

                    case "T06000":
                    case "T06001":
                        reid_ = "T06001";
                        return;

                    case "T07000":
                    case "T07001":
                        reid_ = "T07001";
                        return;

                    case "T08000":
                    case "T08001":
                        reid_ = "T08001";
                        return;

                    case "T10200":
                    case "T10201":
                    case "T10202":
                        // Any value other than 1, including 0 or 2, picks T10202; Load makes the
                        // same split written as == 1.
                        if (dm_["T10200_T_1_1_71"].I != 1)
                        {
                            reid_ = "T10202";
                            return;
                        }
                        reid_ = "T10201";
                        return;

                    case "T10300":
                    case "T10301":
                    case "T10302":
                        if (dm_["T10300_T_1_1_71"].I != 1)
                        {
                            reid_ = "T10302";
                            return;
                        }
                        reid_ = "T10301";
                        return;

                    // T11002 is not listed but still comes back unchanged through the initial
                    // reid_ = id_.
                    case "T11000":
                        reid_ = "T11002";
                        return;

                    case "T12000":
                    case "T12001":
                        reid_ = "T12001";
                        return;

                    case "T13000":
                    case "T13001":
                    case "T13002":
                        reid_ = "T13002";
                        return;

                    case "T14000":
                    case "T14001":
                    case "T14002":
                        reid_ = "T14002";
                        return;

                    case "T22000":
                    case "T22001":
                    case "T22002":
                    case "T22003":
                        reid_ = "T22003";
                        return;

                    case "T23000":
                    case "T23001":
                    case "T23002":
                        reid_ = "T23002";
                        return;

                    case "T24000":
                    case "T24001":
                    case "T24002":
                    case "T24003":
                    case "T24004":
                    case "T09000":
                    case "T09001":
                        {
                            // Two flags choose among four results: 71 ≠ 1 with 73 = 1 gives
                            // T09000, 71 ≠ 1 otherwise gives T09001, 71 = 1 with 73 = 1 gives
                            // T24003, else T24004. T09 inputs go through the same test, so a T09
                            // ID can become a T24 one.
                            if (dm_["T24000_T_1_1_71"].I != 1)
                            {
                                if (dm_["T24000_T_1_1_73"].I == 1)
                                {
                                    reid_ = "T09000";
                                    return;
                                }
                                reid_ = "T09001";
                                return;
                            }
                            if (dm_["T24000_T_1_1_73"].I == 1)
                            {
                                reid_ = "T24003";
                                return;
                            }
                            reid_ = "T24004";
                            return;
                        }

                    case "T25000":
                    case "T25001":
                    case "T25002":
                        reid_ = "T25002";
                        return;

                    case "T26002":
                    case "T26004":
                    case "T26006":
                        reid_ = "T26006";
                        return;

                    case "T26003":
                    case "T26005":
                    case "T26007":
                        reid_ = "T26007";
                        return;

                    // These map to themselves; Load also keeps T28014 and T28015 as given.
                    case "T28014":
                        reid_ = "T28014";
                        return;

                    case "T28015":
                        reid_ = "T28015";
                        return;

                    case "T29000":
                    case "T29001":
                        reid_ = "T29001";
                        return;

                    case "T30000":
                    case "T30001":
                        reid_ = "T30001";
                        return;

                    case "T31000":
                    case "T31001":
                        reid_ = "T31001";
                        return;

                    case "T31002":
                    case "T31003":
                        reid_ = "T31003";
                        return;

                    case "T32000":
                    case "T32001":
                        reid_ = "T32001";
                        return;

                    case "T33000":
                    case "T33001":
                        reid_ = "T33001";
                        return;

                    case "T34000":
                    case "T34001":
                    case "T34002":
                        reid_ = "T34002";
                        return;
                }
            }
            else if (id_.Substring(0, 1) == "S")
            {
                switch (id_)
                {
                    case "S03000":
                    case "S03001":
                        reid_ = "S03001";
                        return;

                    case "S31000":
                    case "S31001":
                    case "S31002":
                        // Flag 1 chooses S31000 or S31001 by whether the decimal K01000_T_1_1_28
                        // is zero; any other flag value gives S31002, which Load builds as
                        // PrintClassAIOCR.
                        if (dm_["S31000_T_7_1_11"].I == 1)
                        {
                            reid_ = (dm_["K01000_T_1_1_28"].C == 0M) ? "S31000" : "S31001";
                            return;
                        }
                        reid_ = "S31002";
                        return;

                    case "S32000":
                    case "S32002":
                        // Only the flag is read, so S32000/S32002 and S32001/S32003 each toggle
                        // within their own pair. Load then re-chooses S32000 or S32001 from
                        // K01000_T_1_1_28, so the 0/1 choice kept here does not reach the print
                        // class.
                        reid_ = (dm_["S31000_T_7_1_11"].I == 1) ? "S32000" : "S32002";
                        return;

                    case "S32001":
                    case "S32003":
                        reid_ = (dm_["S31000_T_7_1_11"].I == 1) ? "S32001" : "S32003";
                        return;

                    case "S33000":
                    case "S33001":
                    case "S33002":
                        // Uses the same rule as the S31 family, giving S33000, S33001 or S33002.
                        if (dm_["S31000_T_7_1_11"].I == 1)
                        {
                            reid_ = (dm_["K01000_T_1_1_28"].C == 0M) ? "S33000" : "S33001";
                            return;
                        }
                        reid_ = "S33002";
                        return;
                }
            }
        }

        /// <summary>
        /// Builds the print class for id_ from a DataManager. Unlike ReID it never reads
        /// S31000_T_7_1_11, so S31002, S32002, S32003 and S33002 arise only when Preview or ReID
        /// has already chosen them.
        /// </summary>
        public static Hand.Fendevio.Lambda.Print.PrintClass Load(string id_, Hand.Fendevio.Lambda.DataManager dm_)
        {
            // Holds the normalized ID in the cases that rewrite it; cases that pass id_ keep the
            // caller's form.
            string iD = "";
            switch (id_)
            {
                case "K01000":
                case "KYOTEI":
                    // PrintK01000 receives whichever of the two IDs was given.
                    return new PrintK01000(id_, dm_);

                case "KZDAIS":
                    return new PrintKZDAIS(id_, dm_);

                case "KZTMP1":
                case "KZTMP2":
                    return new PrintKZTMP1(id_, dm_);

                case "KZDAIA":
                    return new PrintKZDAIA(id_, dm_);

                case "KZKSA1":
                case "KZKSA2":
                    return new PrintKZKSA(id_, dm_);

                case "H01100":
                case "H01200":
                case "H01300":
                case "H02100":
                case "H02222":
                case "H02300":
                case "H04100":
                case "H04200":
                case "H04300":
                case "H05100":
                case "H05222":
                case "H05300":
                case "M03001":
                case "M04001":
                case "M05001":
                case "M16000":
                case "H66666":
                case "M01001":
                case "M02001":
                case "M31000":
                case "M32000":
                case "M33000":
                case "M34000":
                case "M35000":
                    return new PrintShinkoku(id_, dm_);

                case "S03000":
                case "S03001":
                    iD = "S03001";
                    return new PrintShinkoku(iD, dm_);

                case "S31000":
                case "S31001":
                    // Example: K01000_T_1_1_28 = 0M gives S31000 and any other value gives S31001,
                    // whichever of the two came in.
                    iD = (dm_["K01000_T_1_1_28"].C == 0M) ? "S31000" : "S31001";
                    return new PrintShinkoku(iD, dm_);

                case "S32000":
                case "S32001":
                    iD = (dm_["K01000_T_1_1_28"].C == 0M) ? "S32000" : "S32001";
                    return new PrintShinkoku(iD, dm_);

                case "S33000":
                case "S33001":
                    iD = (dm_["K01000_T_1_1_28"].C == 0M) ? "S33000" : "S33001";
                    return new PrintShinkoku(iD, dm_);

                case "S31002":
                case "S33002":
                case "S32002":
                case "S32003":
                    // These four go to PrintClassAIOCR with the ID unchanged.
                    return new Hand.Fendevio.Shohi35.AIOCR.PrintClassAIOCR(id_, dm_);

                case "M00381":
                    return new PrintM00381(id_, dm_);

                case "M00382":
                    return new PrintM00382(id_, dm_);

                case "TS0101":
                case "TS0103":
                case "TS0201":
                case "TS0202":
                case "TS0300":
                case "TS0400":
                case "TS9999":
                    return new PrintTodokede(id_, dm_);

                // Each T family below collapses to one fixed ID, the same target ReID gives.
                case "T01000":
                case "T01001":
                    iD = "T01001";
                    return new PrintTodokede(iD, dm_);

                case "T02000":
                case "T02001":
                    iD = "T02001";
                    return new PrintTodokede(iD, dm_);

                case "T03000":
                case "T03001":
                    iD = "T03001";
                    return new PrintTodokede(iD, dm_);

                case "T03002":
                case "T03003":
                    iD = "T03003";
                    return new PrintTodokede(iD, dm_);

                case "T04000":
                    // T04000 has no variant and ReID leaves it alone.
                    return new PrintTodokede(id_, dm_);

                case "T05000":
                case "T05001":
                    iD = "T05001";
                    return new PrintTodokede(iD, dm_);

                case "T06000":
                case "T06001":
                    iD = "T06001";
                    return new PrintTodokede(iD, dm_);

                case "T07000":
                case "T07001":
                    iD = "T07001";
                    return new PrintTodokede(iD, dm_);

                case "T08000":
                case "T08001":
                    iD = "T08001";
                    return new PrintTodokede(iD, dm_);

                case "T10200":
                case "T10201":
                case "T10202":
                    // Applies the same flag test as ReID: 1 gives T10201 and anything else gives
                    // T10202.
                    if (dm_["T10200_T_1_1_71"].I == 1)
                    {
                        iD = "T10201";
                        return new PrintTodokede(iD, dm_);
                    }
                    iD = "T10202";
                    return new PrintTodokede(iD, dm_);

                case "T10300":
                case "T10301":
                case "T10302":
                    if (dm_["T10300_T_1_1_71"].I == 1)
                    {
                        iD = "T10301";
                        return new PrintTodokede(iD, dm_);
                    }
                    iD = "T10302";
                    return new PrintTodokede(iD, dm_);

                case "T11000":
                case "T11002":
                    iD = "T11002";
                    return new PrintTodokede(iD, dm_);

                case "T12000":
                case "T12001":
                    iD = "T12001";
                    return new PrintTodokede(iD, dm_);

                case "T13000":
                case "T13001":
                case "T13002":
                    iD = "T13002";
                    return new PrintTodokede(iD, dm_);

                case "T14000":
                case "T14001":
                case "T14002":
                    iD = "T14002";
                    return new PrintTodokede(iD, dm_);

                case "T22000":
                case "T22001":
                case "T22002":
                case "T22003":
                    iD = "T22003";
                    return new PrintTodokede(iD, dm_);

                case "T23000":
                case "T23001":
                case "T23002":
                    iD = "T23002";
                    return new PrintTodokede(iD, dm_);

                case "T24000":
                case "T24001":
                case "T24002":
                case "T24003":
                case "T24004":
                case "T09000":
                case "T09001":
                    // Makes the same four-way choice as ReID's T24 case, so T09 and T24 inputs can
                    // cross over.
                    if (dm_["T24000_T_1_1_71"].I != 1)
                    {
                        if (dm_["T24000_T_1_1_73"].I == 1)
                        {
                            iD = "T09000";
                        }
                        else
                        {
                            iD = "T09001";
                        }
                        return new PrintTodokede(iD, dm_);
                    }
                    if (dm_["T24000_T_1_1_73"].I == 1)
                    {
                        iD = "T24003";
                        return new PrintTodokede(iD, dm_);
                    }
                    iD = "T24004";
                    return new PrintTodokede(iD, dm_);

                case "T25000":
                case "T25001":
                case "T25002":
                    iD = "T25002";
                    return new PrintTodokede(iD, dm_);

                case "T26002":
                case "T26004":
                case "T26006":
                    iD = "T26006";
                    return new PrintTodokede(iD, dm_);

                case "T26003":
                case "T26005":
                case "T26007":
                    iD = "T26007";
                    return new PrintTodokede(iD, dm_);

                case "T28014":
                case "T28015":
                    return new PrintTodokede(id_, dm_);

                case "T29000":
                case "T29001":
                    iD = "T29001";
                    return new PrintTodokede(iD, dm_);

                case "T30000":
                case "T30001":
                    iD = "T30001";
                    return new PrintTodokede(iD, dm_);

                case "T31000":
                case "T31001":
                    iD = "T31001";
                    return new PrintTodokede(iD, dm_);

                case "T31002":
                case "T31003":
                    iD = "T31003";
                    return new PrintTodokede(iD, dm_);

                case "T32000":
                case "T32001":
                    iD = "T32001";
                    return new PrintTodokede(iD, dm_);

                case "T33000":
                case "T33001":
                    iD = "T33001";
                    return new PrintTodokede(iD, dm_);

                case "T34000":
                case "T34001":
                case "T34002":
                    iD = "T34002";
                    return new PrintTodokede(iD, dm_);

                case "H06000":
                case "H06001":
                    // Both H06 IDs load as H06001, which is the form IsInjiSetteiVisible lists.
                    iD = "H06001";
                    return new PrintH06000(iD, dm_);

                case "NSHOHI":
                    return new PrintNSHOHI(id_, dm_);

                case "SITRAN":
                    return new PrintSITRAN(id_, dm_);

                case "DSOUFU":
                    return new PrintDSOUFU(id_, dm_);
            }
            // Reached by any ID no case matches, including null, since a switch on a null string
            // matches no case label.
            throw new FormatException();
        }

        /// <summary>
        /// Loads the DataSet-backed lists; only DATLST and LOGLST are known, and every other ID,
        /// including the form IDs above, throws FormatException.
        /// </summary>
        public static Hand.Fendevio.Lambda.Print.PrintClass Load(string id_, DataSet ds_)
        {
            switch (id_)
            {
                case "DATLST":
                    return new PrintDATLST(id_, ds_);

                case "LOGLST":
                    return new PrintLOGLST(id_, ds_);
            }
            throw new FormatException();
        }
    }
}
