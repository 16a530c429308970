/*
 * Stores the settings of one analysis data file in a tree of nested classes rooted at MatData, and
 * reads and writes that tree as numbered text lines or as a fixed-layout binary stream. The outer
 * MatFile keeps the working MatData together with the current license, file type and application
 * type, and the application type decides the file type (MAT or ADT), the file-dialog filter and
 * whether saving is allowed. Read probes a 15-byte tag to choose ReadBinary or ReadAscii, and both
 * readers treat NumberOfData1 from the header as a format level that decides which later sections
 * are present, restoring defaults for the rest. The writers emit the full current layout, stamp
 * the current time and license into the data, and in binary mark ADT files by negating the four
 * header counts. CheckData_Japanese and CheckData_English apply identical validation before saving
 * and report the first problem in a warning box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace adcalc3d
{
    /// <summary>
    /// Holds one working MatData plus the license, file type and application type that govern
    /// reading, writing and validation. One instance is reused across reads, and the readers write
    /// straight into m_Data field by field, so a read that stops early leaves the fields it already
    /// reached replaced while later ones keep their previous values.
    /// </summary>
    public class MatFile
    {
        /// <summary>
        /// The two types differ on disk in the sign of the four binary header counts: positive for
        /// MAT, negative for ADT. The file type also decides which sign CheckFileType accepts and
        /// whether Read enforces the license match.
        /// </summary>
        public enum MatFileType
        {
            MatFileType_MAT,
            MatFileType_ADT
        }

        /// <summary>
        /// The numeric values 1 and 2 are also stored as plain integers in MatSetting1.LicenseType
        /// and in saved files, so they must keep these values for existing files to compare
        /// correctly.
        /// </summary>
        public enum LicenseType
        {
            LicenseType_Demo = 1,
            LicenseType_Product = 2
        }

        /// <summary>
        /// ConvertStrAppType falls back to AppType_None for unrecognised text; with None the file
        /// type is left as it was, the dialog filter is empty and GetWriteDataFileFlg refuses
        /// saving.
        /// </summary>
        public enum AppType
        {
            AppType_None,
            AppType_Standard,
            AppType_Viewer,
            AppType_Viewer_Light,
            AppType_CIM,
            AppType_Poc
        }

        /// <summary>
        /// First block of scalar settings. Integer options are held as long in memory but written
        /// to the binary file as Int32, and real values as Double; the on-disk order is fixed by
        /// the readers and writers, not by the declaration order here.
        /// </summary>
        public class MatSetting1
        {
            public long NumberOfLayers;
            public long SlidingDirectionOfLandslide;
            public long WaterPressureTreatedAs;
            public long SIUnits;
            public long LandslideBoundaryUsed;

            public long TriangularPrismElementsUsed;
            /// <summary>
            /// Holds a LicenseType enum value as a number. Both writers overwrite it with the
            /// current license just before saving, and Read compares it with the current license
            /// when the file type is MAT.
            /// </summary>
            public long LicenseType;
            public long CalcEffeResistanceForce;

            /// <summary>
            /// Real-valued settings; the text writer rounds each to three decimals with the F3
            /// format, so a value saved and reread as text keeps only that precision.
            /// </summary>
            public double DesignedSafetyFactor;
            public double HighestHighWaterLevel_HHWL;
            public double LowestLowWaterLevel_LLWL;
            public double ResidualRateOfWaterPressure_mu;
            public double SeismicCoeff;
            public double Xmin;
            public double Xmax;
            public double Ymin;
            public double Ymax;
            public double Dx;
            public double Dy;
            public double SpecifySlidingDirection_AlphaDegrees;

            public MatSetting1()
            {
                InitData();
            }

            /// <summary>
            /// Restores the defaults a new data set starts with. ReadStringLine and ReadBinary
            /// repeat several of these defaults for sections an older file lacks, so changing a
            /// default here may need the same change there.
            /// </summary>
            public void InitData()
            {
                NumberOfLayers = 1;
                SlidingDirectionOfLandslide = 1;
                WaterPressureTreatedAs = 1;
                SIUnits = 1;
                LandslideBoundaryUsed = 1;
                TriangularPrismElementsUsed = 1;
                // Stored as the enum's integer value, 1, so that it can be compared with the
                // numbers read from files.
                LicenseType = (int)MatFile.LicenseType.LicenseType_Demo;
                CalcEffeResistanceForce = 1;

                DesignedSafetyFactor = 0;
                HighestHighWaterLevel_HHWL = 0;
                LowestLowWaterLevel_LLWL = 0;
                ResidualRateOfWaterPressure_mu = 0.0;
                SeismicCoeff = 0.0;
                Xmin = 0.0;
                Xmax = 0.0;
                Ymin = 0.0;
                Ymax = 0.0;
                Dx = 0.0;
                Dy = 0.0;
                SpecifySlidingDirection_AlphaDegrees = 0.0;
            }

            /// <summary>
            /// A memberwise copy is a full copy here because every field is a value type.
            /// </summary>
            public MatSetting1 Clone()
            {
                return (MatSetting1)this.MemberwiseClone();
            }
        }

        /// <summary>
        /// Second settings block; Time1 and Time2 are overwritten by SetTime on every write, so
        /// values set by callers do not survive a save.
        /// </summary>
        public class MatSetting2
        {
            public long InverseCalculation;
            public long CalculationFormula;
            public long PileWork;
            public long RangeOfLayer;
            public long AnchorWork;
            public long TunnelLoosening;
            public long StabilityAnalysis2D;
            /// <summary>
            /// SetTime fills Time1 with the local date as an eight-digit year-month-day number and
            /// Time2 with the time as an hour-minute-second number; both fit the Int32 width used
            /// in the binary file.
            /// </summary>
            public long Time1;
            public long Time2;
            public long w_minus_u;

            public double StartingAngle_Alpha1;
            public double EndAngle_Alpha2;
            public double SpecifyCohesion_InternalFrictionAngle;
            public double SafetyFactorUsedInInverseCalculation;
            public double X1_CoordOn2DPlane;
            public double Y1_CoordOn2DPlane;
            public double X2_CoordOn2DPlane;
            public double Y2_CoordOn2DPlane;

            public MatSetting2()
            {
                InitData();
            }

            public void InitData()
            {
                InverseCalculation = 1;
                CalculationFormula = 1;
                PileWork = 1;
                RangeOfLayer = 1;
                AnchorWork = 1;
                TunnelLoosening = 1;
                StabilityAnalysis2D = 1;
                Time1 = 1;
                Time2 = 1;
                w_minus_u = 1;

                // The default sweep runs from -45 to 45 degrees; CheckData requires each end to
                // lie strictly between -90 and 90, but only when SlidingDirectionOfLandslide is 2.
                StartingAngle_Alpha1 = -45.0;
                EndAngle_Alpha2 = 45.0;
                SpecifyCohesion_InternalFrictionAngle = 0.0;
                SafetyFactorUsedInInverseCalculation = 0.0;
                X1_CoordOn2DPlane = 0.0;
                Y1_CoordOn2DPlane = 0.0;
                X2_CoordOn2DPlane = 0.0;
                Y2_CoordOn2DPlane = 0.0;
            }

            /// <summary>
            /// Every field is a value type, so the memberwise copy shares nothing with the
            /// original.
            /// </summary>
            public MatSetting2 Clone()
            {
                return (MatSetting2)this.MemberwiseClone();
            }
        }

        /// <summary>
        /// One of the four soil-domain entries kept in MatSetting3.Domain; SeatFileName takes a
        /// 512-byte Shift_JIS field in the binary file and a line of its own in the text file.
        /// </summary>
        public class MatDomain
        {
            public string SeatFileName;
            public double CohesiveStrength;
            public double FrictionAngle;

            public MatDomain()
            {
                InitData();
            }

            public void InitData()
            {
                SeatFileName = "";
                CohesiveStrength = 0.0;
                FrictionAngle = 0.0;
            }

            /// <summary>
            /// The string field is shared between the copies, which has no visible effect because
            /// .NET strings are immutable.
            /// </summary>
            public MatDomain Clone()
            {
                return (MatDomain)this.MemberwiseClone();
            }
        }

        /// <summary>
        /// Third settings block with the fixed four-entry Domain array. All four entries are always
        /// read and written, while CheckData examines only the first ChangeableNumberOfSoilMaterial
        /// of them, and only for calculation formula 6.
        /// </summary>
        public class MatSetting3
        {
            public long MethodOfSurfaceIntegration;
            public long RangeOfIntegration;
            public long CalculationOfWaterPressure;
            public long ChangeableNumberOfSoilMaterial;
            public long IncludeSaturatedUnitWeight;
            public double RatioOfPenalty;
            public double EarthquakePowerActionDirection;
            public string InputOfWaterPressure;

            /// <summary>
            /// Always length four; readers, writers, InitData and Clone all loop over exactly four
            /// entries.
            /// </summary>
            public MatDomain[] Domain;

            /// <summary>
            /// The array is filled before InitData runs, because InitData calls InitData on each
            /// element and would meet null entries otherwise.
            /// </summary>
            public MatSetting3()
            {
                Domain = new MatDomain[4];
                for (int d = 0; d < 4; d++)
                {
                    Domain[d] = new MatDomain();
                }
                InitData();
            }

            public void InitData()
            {
                MethodOfSurfaceIntegration = 1;
                RangeOfIntegration = 1;
                CalculationOfWaterPressure = 1;
                ChangeableNumberOfSoilMaterial = 0;
                IncludeSaturatedUnitWeight = 1;
                // 0.5 lies inside the open range from 0.1 to 1.0 that CheckData demands when
                // CalculationFormula is 6.
                RatioOfPenalty = 0.500;
                EarthquakePowerActionDirection = 0.0;
                InputOfWaterPressure = "";

                for (int d = 0; d < 4; d++)
                {
                    Domain[d].InitData();
                }
            }

            /// <summary>
            /// MemberwiseClone would leave both copies sharing one Domain array, so a new array of
            /// cloned entries replaces it; without this, edits to one copy's domains would appear
            /// in the other.
            /// </summary>
            public MatSetting3 Clone()
            {
                MatSetting3 ms = (MatSetting3)this.MemberwiseClone();
                ms.Domain = new MatDomain[4];
                for (int d = 0; d < 4; d++)
                {
                    // The entry created here is replaced on the next line by the clone of the
                    // original entry.
                    ms.Domain[d] = new MatDomain();
                    ms.Domain[d] = this.Domain[d].Clone();
                }
                return ms;
            }
        }

        /// <summary>
        /// Describes one referenced sheet file: a file name, the integer option Hokan and five
        /// reals. MatData uses it for Water, Around, Slip and four Layer entries, but the file
        /// formats store Hokan only for Water, Slip and the layers, and Data only for the four
        /// layers; the other values are not saved.
        /// </summary>
        public class MatLayer
        {
            public string FileName;
            public long Hokan;
            public double[] Data;

            public MatLayer()
            {
                // Exactly five values; the text reader rejects a layer data line that does not
                // split into five tokens, and the binary layout holds five doubles per layer.
                Data = new double[5];
                InitData();
            }

            public void InitData()
            {
                FileName = "";
                Hokan = 1;
                for (int d = 0; d < 5; d++)
                {
                    Data[d] = 0.0;
                }
            }

            /// <summary>
            /// The Data array is copied element by element so that the clone does not share it with
            /// the original.
            /// </summary>
            public MatLayer Clone()
            {
                MatLayer ml = (MatLayer)this.MemberwiseClone();
                ml.Data = new double[5];
                for (int d = 0; d < 5; d++)
                {
                    ml.Data[d] = this.Data[d];
                }
                return ml;
            }
        }

        /// <summary>
        /// Root of the settings tree and the unit that GetData and SetData copy. NumberOfData1 to
        /// NumberOfData4 are the header counts; NumberOfData1 serves as a format level that tells
        /// both readers which optional sections follow.
        /// </summary>
        public class MatData
        {
            public string FileName;
            public string Title;
            public long NumberOfData1;
            public long NumberOfData2;
            public long NumberOfData3;
            public long NumberOfData4;

            public MatSetting1 Setting1;
            public MatSetting2 Setting2;
            public MatSetting3 Setting3;

            public MatLayer Water, Around, Slip;
            /// <summary>
            /// Always four entries; CheckData requires file names only for the first NumberOfLayers
            /// of them.
            /// </summary>
            public MatLayer[] Layer;

            /// <summary>
            /// The child objects are created before InitData runs, because InitData resets each of
            /// them in turn.
            /// </summary>
            public MatData()
            {
                Setting1 = new MatSetting1();
                Setting2 = new MatSetting2();
                Setting3 = new MatSetting3();
                Water = new MatLayer();
                Around = new MatLayer();
                Slip = new MatLayer();
                Layer = new MatLayer[4];
                for (int d = 0; d < 4; d++)
                {
                    Layer[d] = new MatLayer();
                }
                InitData();
            }

            public void InitData()
            {
                FileName = "";
                // 49, 8, 7 and 5 match the header the writers emit, so freshly initialised data
                // counts as the newest format level.
                NumberOfData1 = 49;
                NumberOfData2 = 8;
                NumberOfData3 = 7;
                NumberOfData4 = 5;
                Title = "";

                Setting1.InitData();
                Setting2.InitData();
                Setting3.InitData();
                Water.InitData();
                Around.InitData();
                Slip.InitData();
                for (int d = 0; d < 4; d++)
                {
                    Layer[d].InitData();
                }
            }

            /// <summary>
            /// Each child object and the Layer array are replaced by clones, so the copy shares no
            /// mutable state with the original; the strings and counts come across from
            /// MemberwiseClone.
            /// </summary>
            public MatData Clone()
            {
                MatData md = (MatData)this.MemberwiseClone();
                md.Setting1 = Setting1.Clone();
                md.Setting2 = Setting2.Clone();
                md.Setting3 = Setting3.Clone();
                md.Water = Water.Clone();
                md.Around = Around.Clone();
                md.Slip = Slip.Clone();

                md.Layer = new MatLayer[4];
                for (int d = 0; d < 4; d++)
                {
                    md.Layer[d] = this.Layer[d].Clone();
                }
                return md;
            }
        }

        /// <summary>
        /// Public, so code that uses it directly bypasses the copying done by GetData and SetData
        /// and edits the working data in place.
        /// </summary>
        public MatData m_Data;
        public LicenseType m_LicenseType;
        public MatFileType m_FileType;
        public AppType m_AppType;

        /// <summary>
        /// Starts as a demo licence with ADT file type and no application type; until SetAppType is
        /// called with a known type, the file type stays ADT.
        /// </summary>
        public MatFile()
        {
            m_Data = new MatData();
            m_LicenseType = MatFile.LicenseType.LicenseType_Demo;
            m_FileType = MatFileType.MatFileType_ADT;
            m_AppType = MatFile.AppType.AppType_None;
        }

        /// <summary>
        /// Returns a deep copy, so callers can edit the result freely; their changes reach this
        /// object only through SetData.
        /// </summary>
        public MatData GetData()
        {
            return m_Data.Clone();
        }

        /// <summary>
        /// Stores a deep copy of the argument, so later edits to it do not leak in; a null argument
        /// throws when Clone is called on it.
        /// </summary>
        public void SetData(MatData data)
        {
            m_Data = data.Clone();
        }

        /// <summary>
        /// Resets the working data in place while keeping the license, file type and application
        /// type.
        /// </summary>
        public void InitData()
        {
            m_Data.InitData();
        }

        public MatFileType GetFileType()
        {
            return m_FileType;
        }

        public void SetFileType(MatFileType type)
        {
            m_FileType = type;
        }

        public bool IsFileType(MatFileType type)
        {
            if (m_FileType != type) return false;
            return true;
        }

        public bool IsFileTypeMAT()
        {
            return IsFileType(MatFileType.MatFileType_MAT);
        }

        public bool IsFileTypeADT()
        {
            return IsFileType(MatFileType.MatFileType_ADT);
        }

        public LicenseType GetLicenseType()
        {
            return m_LicenseType;
        }

        public void SetLicenseType(LicenseType type)
        {
            m_LicenseType = type;
        }

        /// <summary>
        /// Matches only the exact, case-sensitive texts Demo and Product; any other text, including
        /// null, leaves the current license unchanged.
        /// </summary>
        public void SetLicenseType(string type)
        {
            if (type == "Demo")
            {
                m_LicenseType = MatFile.LicenseType.LicenseType_Demo;
            }
            else if (type == "Product")
            {
                m_LicenseType = MatFile.LicenseType.LicenseType_Product;
            }
        }

        public bool IsLicenseType(LicenseType type)
        {
            if (m_LicenseType != type) return false;
            return true;
        }

        /// <summary>
        /// Also derives the file type from the new application type, so a separate SetFileType call
        /// is not needed; for AppType_None the previous file type remains.
        /// </summary>
        public void SetAppType(AppType type)
        {
            m_AppType = type;
            SetAppTypeToFileType();
        }

        public void SetAppType(string type)
        {
            m_AppType = ConvertStrAppType(type);
            SetAppTypeToFileType();
        }

        /// <summary>
        /// Matching is exact and case-sensitive; unknown text and null match no case and give
        /// AppType_None. For example "viewer" in lower case yields None, not Viewer.
        /// </summary>
        public static AppType ConvertStrAppType(string type)
        {
            AppType atype = AppType.AppType_None;
            switch (type)
            {
                case "Standard":
                    atype = AppType.AppType_Standard;
                    break;
                case "Viewer":
                    atype = AppType.AppType_Viewer;
                    break;
                case "ViewerLight":
                    atype = AppType.AppType_Viewer_Light;
                    break;
                case "CIM":
                    atype = AppType.AppType_CIM;
                    break;
                case "Poc":
                    atype = AppType.AppType_Poc;
                    break;
            }
            return atype;
        }

        public AppType GetAppType()
        {
            return m_AppType;
        }


        /// <summary>
        /// Standard selects MAT and the four viewer-style types select ADT; AppType_None matches no
        /// case and leaves the file type unchanged.
        /// </summary>
        public void SetAppTypeToFileType()
        {
            AppType atype = this.GetAppType();
            switch (atype)
            {
                case AppType.AppType_Standard:
                    SetFileType(MatFileType.MatFileType_MAT);
                    break;
                case AppType.AppType_Viewer:
                case AppType.AppType_Viewer_Light:
                case AppType.AppType_CIM:
                case AppType.AppType_Poc:
                    SetFileType(MatFileType.MatFileType_ADT);
                    break;
            }
        }

        /// <summary>
        /// Returns a filter in the "description|pattern" form used by Windows Forms file dialogs;
        /// AppType_None matches no case and yields an empty string.
        /// </summary>
        public static string GetFileDialogFilter(AppType type)
        {
            string filter = "";
            switch (type)
            {
                case AppType.AppType_Standard:
                    filter = "MAT File(*.MAT)|*.MAT";
                    break;
                case AppType.AppType_Viewer:
                case AppType.AppType_Viewer_Light:
                case AppType.AppType_CIM:
                case AppType.AppType_Poc:
                    filter = "ADT File(*.ADT)|*.ADT";
                    break;
            }
            return filter;
        }

        /// <summary>
        /// Converts the text first, so unrecognised text falls to AppType_None and gives an empty
        /// filter.
        /// </summary>
        public static string GetFileDialogFilter(string type)
        {
            return GetFileDialogFilter(ConvertStrAppType(type));
        }

        /// <summary>
        /// Only Standard, CIM and Poc may write data files; both CheckData methods return false at
        /// once for any other type, without showing a message.
        /// </summary>
        public bool GetWriteDataFileFlg()
        {
            bool flg = false;
            AppType atype = this.GetAppType();
            switch (atype)
            {
                case AppType.AppType_Standard:
                case AppType.AppType_CIM:
                case AppType.AppType_Poc:
                    flg = true;
                    break;
                default:
                    break;
            }
            return flg;
        }

        /// <summary>
        /// Stamps the save time into Setting2 by formatting the local clock and parsing the digits
        /// back. For example 09:05:07 formats as 090507 and parses to 90507, the leading zero being
        /// lost; a failed parse stores zero.
        /// </summary>
        void SetTime()
        {
            DateTime date = System.DateTime.Now;
            string str1 = date.ToString("yyyyMMdd");
            string str2 = date.ToString("HHmmss");
            if (!Int64.TryParse(str1, out m_Data.Setting2.Time1))
                m_Data.Setting2.Time1 = 0;
            if (!Int64.TryParse(str2, out m_Data.Setting2.Time2))
                m_Data.Setting2.Time2 = 0;
        }

        /// <summary>
        /// Returns 4 for formulas 1, 4 and 6, whose names mention a quadratic prism, and 3 for
        /// formulas 2, 3 and 5, whose names mention a triangular prism. Any other number falls
        /// through to the initial 4, so for example 0 or 7 also gives 4.
        /// </summary>
        public static int GetCalculationFormulaType(int CalculationFormula)
        {
            int boader_type = 4;
            switch (CalculationFormula)
            {
                case 1:
                case 4:
                case 6:
                    boader_type = 4;
                    break;
                case 2:
                case 3:
                case 5:
                    boader_type = 3;
                    break;
            }
            return boader_type;
        }

        /// <summary>
        /// Maps formula numbers 1 to 6 to display names; any other number gives an empty string.
        /// </summary>
        public static string GetCalculationFormulaName(int CalculationFormula, string LocalizationType)
        {
            string name = "";
            // Only the exact text English selects the English table; any other value, including
            // null, selects the Japanese table.
            if (LocalizationType == "English")
            {
                switch (CalculationFormula)
                {
                    case 1:
                        name = "Modified Hovland & Yoshimatsu method( quadratic prism )";
                        break;
                    case 2:
                        name = "Modified Hovland & Yoshimatsu method( triangular prism )";
                        break;
                    case 3:
                        name = "Modified Hovland & Doken method( triangular prism )";
                        break;
                    case 4:
                        name = "3D -Janbu method( quadratic prism )";
                        break;
                    case 5:
                        name = "3D -Janbu method( triangular prism )";
                        break;
                    case 6:
                        name = "3D -RBSM method( quadratic prism )";
                        break;
                }
            }
            else
            {
                switch (CalculationFormula)
                {
                    case 1:
                        name = "修正ホフランド＆吉松式(四角柱)";
                        break;
                    case 2:
                        name = "修正ホフランド＆吉松式(三角柱)";
                        break;
                    case 3:
                        name = "修正ホフランド＆土研式(三角柱)";
                        break;
                    case 4:
                        name = "簡易三次元ヤンブ法(四角柱)";
                        break;
                    case 5:
                        name = "簡易三次元ヤンブ法(三角柱)";
                        break;
                    case 6:
                        name = "簡易三次元RBSM法(四角柱)";
                        break;
                }
            }
            return name;
        }

        /// <summary>
        /// Builds the list a selector shows: formulas 1 and 2 always, 3 with the first flag, 4 and
        /// 5 with the second, 6 with the third. The list position then differs from the formula
        /// number: with flags false, false, true the list holds formulas 1, 2 and 6, so the third
        /// entry is formula 6, which is why GetCalculationFormulaIndex maps names back.
        /// </summary>
        public static List<string> GetCalculationFormulaNameList(bool LicenseFlg1, bool LicenseFlg2, bool LicenseFlg3, string LocalizationType)
        {
            List<string> name_list = new List<string>();
            name_list.Add(GetCalculationFormulaName(1, LocalizationType));
            name_list.Add(GetCalculationFormulaName(2, LocalizationType));
            if (LicenseFlg1)
                name_list.Add(GetCalculationFormulaName(3, LocalizationType));
            if (LicenseFlg2)
            {
                name_list.Add(GetCalculationFormulaName(4, LocalizationType));
                name_list.Add(GetCalculationFormulaName(5, LocalizationType));
            }
            if (LicenseFlg3)
                name_list.Add(GetCalculationFormulaName(6, LocalizationType));

            return name_list;
        }

        /// <summary>
        /// Finds the formula number whose name in the given localization equals the text, trying 1
        /// to 6 in order. Returns -1 when no name matches, including when the text comes from the
        /// other localization's table.
        /// </summary>
        public static int GetCalculationFormulaIndex(string name, string LocalizationType)
        {
            int i;
            int cindex = -1;
            for (i = 1; i <= 6; i++)
            {
                if (GetCalculationFormulaName(i, LocalizationType) == name)
                {
                    cindex = i;
                    break;
                }
            }
            return cindex;
        }

        /// <summary>
        /// Checks that the four header counts carry the sign expected for the current file type.
        /// For ADT it also turns negative counts positive in place, so the later format-level
        /// checks such as NumberOfData1 &gt;= 28 work on the true values.
        /// </summary>
        bool CheckFileType()
        {
            int flg = 0;

            if (IsFileTypeADT())
            {
                // Each negated count is flipped back and counted; a count that is already
                // non-negative is neither changed nor counted.
                if (m_Data.NumberOfData1 < 0)
                {
                    m_Data.NumberOfData1 = -m_Data.NumberOfData1;
                    flg++;
                }
                if (m_Data.NumberOfData2 < 0)
                {
                    m_Data.NumberOfData2 = -m_Data.NumberOfData2;
                    flg++;
                }
                if (m_Data.NumberOfData3 < 0)
                {
                    m_Data.NumberOfData3 = -m_Data.NumberOfData3;
                    flg++;
                }
                if (m_Data.NumberOfData4 < 0)
                {
                    m_Data.NumberOfData4 = -m_Data.NumberOfData4;
                    flg++;
                }
            }
            else
            {
                // MAT files need all four counts positive; a negated ADT header adds nothing here
                // and is rejected below.
                flg += m_Data.NumberOfData1 > 0 ? 1 : 0;
                flg += m_Data.NumberOfData2 > 0 ? 1 : 0;
                flg += m_Data.NumberOfData3 > 0 ? 1 : 0;
                flg += m_Data.NumberOfData4 > 0 ? 1 : 0;
            }

            // All four counts must pass. For example an ADT header of -49, -8, 7, -5 scores 3 and
            // is rejected, while -49, -8, -7, -5 scores 4, becomes 49, 8, 7, 5 and is accepted.
            if (flg != 4)
                return false;

            return true;
        }

        /// <summary>
        /// Reads a fixed-size field of exactly size bytes, decodes it as Shift_JIS and keeps the
        /// text before the first null byte. A field that starts with a null byte yields an empty
        /// string.
        /// </summary>
        string ReadBinaryString(ref BinaryReader br, int size)
        {
            Encoding enc = Encoding.GetEncoding("shift_jis");
            string str;
            byte[] bytes = br.ReadBytes(size);
            str = enc.GetString(bytes);
            int index = str.IndexOf("\0");
            if (index > 0)
            {
                str = str.Remove(index);
            }
            else
            {
                str = "";
            }
            return str;
        }

        /// <summary>
        /// Writes exactly size bytes whatever the text length: the buffer starts zero-filled and
        /// the encoded text is copied to its start, so every later field stays at a fixed offset.
        /// For example the tag binary in a 15-byte field is 6 bytes of text followed by 9 zero
        /// bytes. Shift_JIS double-byte characters count twice against size, and encoded text
        /// longer than size makes CopyTo throw, which the writers' catch blocks turn into false.
        /// </summary>
        void WriteBinaryString(ref BinaryWriter bw, string text, int size)
        {
            Encoding enc = Encoding.GetEncoding("shift_jis");
            byte[] bytes = new byte[size];
            enc.GetBytes(text).CopyTo(bytes, 0);
            bw.Write(bytes);
        }

        /// <summary>
        /// Treats commas, tabs, newlines and spaces as separators and drops the empty tokens that
        /// runs of them create, returning the token count. For example "    1.000,   2.500" gives
        /// the two tokens 1.000 and 2.500, so callers can check the expected count before parsing.
        /// </summary>
        int SplitStringLine(string line, ref List<string> items)
        {
            items = new List<string>();
            line = line.Replace(',', ' ');
            line = line.Replace('\t', ' ');
            line = line.Replace('\n', ' ');
            string[] sp = line.Split(' ');
            items = new List<string>(sp);
            items.RemoveAll(delegate (String data) { return data == ""; });
            return items.Count();
        }

        /// <summary>
        /// The return value tells whether the file could be opened and probed; the result of the
        /// probe goes to retval. Any exception, such as a missing file, gives false and leaves
        /// retval unchanged.
        /// </summary>
        bool IsBinary(string file_name, ref bool retval)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(file_name, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);

                // The 15-byte tag is cut at its first null byte before the comparison, so the zero
                // padding written by WriteBinaryString does not affect the match.
                if (ReadBinaryString(ref br, 15) == "binary")
                {
                    retval = true;
                }
                else
                {
                    retval = false;
                }
                br.Dispose();
                fs.Dispose();
            }
            catch
            {
                fs?.Dispose();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Probes the file, reads it in the detected format, and for MAT files then requires the
        /// license stored in the file to match the current one. A false from IsBinary means the
        /// file could not be opened, and the readers are not called.
        /// </summary>
        public bool Read(string file_name)
        {
            bool isBin = false;
            bool res = false;
            if (!IsBinary(file_name, ref isBin))
                return false;

            if (isBin)
                res = ReadBinary(file_name);
            else
                res = ReadAscii(file_name);

            // For a demo license, a file marked Product is refused; for a product license, a file
            // marked Demo is refused. Files below format level 28 have no license section and are
            // treated as Product by both readers, so a demo MAT setup refuses them.
            if (IsFileTypeMAT())
            {
                if (IsLicenseType(MatFile.LicenseType.LicenseType_Demo))
                {
                    if (m_Data.Setting1.LicenseType == (long)MatFile.LicenseType.LicenseType_Product)
                        return false;
                }
                else
                {
                    if (m_Data.Setting1.LicenseType == (long)MatFile.LicenseType.LicenseType_Demo)
                        return false;
                }
            }
            return res;
        }

        /// <summary>
        /// Reads all lines through HelpLib.ReadFileLine and parses them; a false result from either
        /// step, or any exception, gives false.
        /// </summary>
        public bool ReadAscii(string fname)
        {
            try
            {
                List<string> LineList = new List<string>();
                if (!HelpLib.ReadFileLine(fname, ref LineList))
                    return false;

                if (!ReadStringLine(fname, LineList))
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the text layout written by WriteStringLine, walking the lines with the cursor
        /// num, one field or one fixed group of fields per line, so the order must mirror the
        /// writer exactly. Unlike ReadBinary it does not call CheckFileType, so header signs are
        /// not checked here.
        /// </summary>
        public bool ReadStringLine(string fname, List<string> LineList)
        {
            try
            {
                string sBuf;
                List<string> items = new List<string>();
                int ii, jj;

                int num = 0;

                m_Data.FileName = fname;

                // Each line read is guarded like this one, so a truncated file returns false
                // instead of throwing an index error.
                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                m_Data.Title = sBuf.Trim();

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                // The header must split into exactly four tokens; NumberOfData1 then decides which
                // optional sections are read below.
                if (SplitStringLine(sBuf, ref items) != 4)
                    return false;
                if (!Int64.TryParse(items[0], out m_Data.NumberOfData1))
                    return false;
                if (!Int64.TryParse(items[1], out m_Data.NumberOfData2))
                    return false;
                if (!Int64.TryParse(items[2], out m_Data.NumberOfData3))
                    return false;
                if (!Int64.TryParse(items[3], out m_Data.NumberOfData4))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                // The writer pads integers to nine characters; Int64.TryParse and Double.TryParse
                // accept leading and trailing whitespace by default, so the padded lines parse
                // unchanged.
                if (!Int64.TryParse(sBuf, out m_Data.Setting1.NumberOfLayers))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Double.TryParse(sBuf, out m_Data.Setting1.DesignedSafetyFactor))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (SplitStringLine(sBuf, ref items) != 3)
                    return false;
                if (!Double.TryParse(items[0], out m_Data.Setting1.HighestHighWaterLevel_HHWL))
                    return false;
                if (!Double.TryParse(items[1], out m_Data.Setting1.LowestLowWaterLevel_LLWL))
                    return false;
                if (!Double.TryParse(items[2], out m_Data.Setting1.ResidualRateOfWaterPressure_mu))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Double.TryParse(sBuf, out m_Data.Setting1.SeismicCoeff))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (SplitStringLine(sBuf, ref items) != 2)
                    return false;
                if (!Double.TryParse(items[0], out m_Data.Setting1.Xmin))
                    return false;
                if (!Double.TryParse(items[1], out m_Data.Setting1.Xmax))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (SplitStringLine(sBuf, ref items) != 2)
                    return false;
                if (!Double.TryParse(items[0], out m_Data.Setting1.Ymin))
                    return false;
                if (!Double.TryParse(items[1], out m_Data.Setting1.Ymax))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (SplitStringLine(sBuf, ref items) != 2)
                    return false;
                if (!Double.TryParse(items[0], out m_Data.Setting1.Dx))
                    return false;
                if (!Double.TryParse(items[1], out m_Data.Setting1.Dy))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Int64.TryParse(sBuf, out m_Data.Setting1.SlidingDirectionOfLandslide))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Double.TryParse(sBuf, out m_Data.Setting1.SpecifySlidingDirection_AlphaDegrees))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Int64.TryParse(sBuf, out m_Data.Setting1.WaterPressureTreatedAs))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Int64.TryParse(sBuf, out m_Data.Setting1.SIUnits))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Int64.TryParse(sBuf, out m_Data.Setting1.LandslideBoundaryUsed))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (SplitStringLine(sBuf, ref items) != 2)
                    return false;
                if (!Double.TryParse(items[0], out m_Data.Setting2.StartingAngle_Alpha1))
                    return false;
                if (!Double.TryParse(items[1], out m_Data.Setting2.EndAngle_Alpha2))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Int64.TryParse(sBuf, out m_Data.Setting2.InverseCalculation))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Double.TryParse(sBuf, out m_Data.Setting2.SpecifyCohesion_InternalFrictionAngle))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Double.TryParse(sBuf, out m_Data.Setting2.SafetyFactorUsedInInverseCalculation))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Int64.TryParse(sBuf, out m_Data.Setting2.CalculationFormula))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Int64.TryParse(sBuf, out m_Data.Setting2.PileWork))
                    return false;
                // Values other than 1 are folded to 2; for example 0 or 3 read from the file
                // become 2.
                if (m_Data.Setting2.PileWork == 1)
                    m_Data.Setting2.PileWork = 1;
                else
                    m_Data.Setting2.PileWork = 2;

                // Ver 2.0.3.3 以降のデータなら次の項目を読み込む
                if (m_Data.NumberOfData1 >= 20)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting2.RangeOfLayer))
                        return false;
                }
                else
                {
                    // m_Data is reused across reads, so a file without this field gets the default
                    // restored explicitly; otherwise the value from a previously read file would
                    // remain.
                    m_Data.Setting2.RangeOfLayer = 1;
                }

                // Ver 2.0.3.3-RC5 以降のデータなら次の項目を読み込む
                if (m_Data.NumberOfData1 >= 21)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting1.TriangularPrismElementsUsed))
                        return false;
                }
                else
                {
                    // Same reason as above: the default is restored so nothing is carried over
                    // from an earlier read.
                    m_Data.Setting1.TriangularPrismElementsUsed = 1;
                }

                // Ver 2.0.3.3-RC12 以降のデータなら次の項目を読み込む
                if (m_Data.NumberOfData1 >= 26)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting2.AnchorWork))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting2.TunnelLoosening))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting2.StabilityAnalysis2D))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    // The four 2D plane coordinates share one line and must give exactly four
                    // tokens.
                    if (SplitStringLine(sBuf, ref items) != 4)
                        return false;
                    if (!Double.TryParse(items[0], out m_Data.Setting2.X1_CoordOn2DPlane))
                        return false;
                    if (!Double.TryParse(items[1], out m_Data.Setting2.Y1_CoordOn2DPlane))
                        return false;
                    if (!Double.TryParse(items[2], out m_Data.Setting2.X2_CoordOn2DPlane))
                        return false;
                    if (!Double.TryParse(items[3], out m_Data.Setting2.Y2_CoordOn2DPlane))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    // Time1 and Time2 share one line and must give exactly two tokens.
                    if (SplitStringLine(sBuf, ref items) != 2)
                        return false;
                    if (!Int64.TryParse(items[0], out m_Data.Setting2.Time1))
                        return false;
                    if (!Int64.TryParse(items[1], out m_Data.Setting2.Time2))
                        return false;
                }
                else
                {
                    // Defaults for the whole section, including the five values that only files at
                    // level 26 or above carry.
                    m_Data.Setting2.AnchorWork = 1;
                    m_Data.Setting2.TunnelLoosening = 1;
                    m_Data.Setting2.StabilityAnalysis2D = 1;
                    m_Data.Setting2.Time1 = 1;
                    m_Data.Setting2.Time2 = 1;
                    m_Data.Setting2.X1_CoordOn2DPlane = 0.0;
                    m_Data.Setting2.Y1_CoordOn2DPlane = 0.0;
                    m_Data.Setting2.X2_CoordOn2DPlane = 0.0;
                    m_Data.Setting2.Y2_CoordOn2DPlane = 0.0;
                }

                // Ver 2.0.3.3-RC16 以降のデータなら次の項目を読み込む
                if (m_Data.NumberOfData1 >= 28)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting1.LicenseType))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting1.CalcEffeResistanceForce))
                        return false;
                }
                else
                {
                    // A file below this level carries no license value and is treated as Product;
                    // Read then refuses it when the current license is Demo and the file type is
                    // MAT.
                    m_Data.Setting1.LicenseType = (long)MatFile.LicenseType.LicenseType_Product;
                    m_Data.Setting1.CalcEffeResistanceForce = 1;
                }

                // Ver 3.0.1 以降のデータなら次の項目を読み込む
                if (m_Data.NumberOfData1 >= 30)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting3.MethodOfSurfaceIntegration))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Double.TryParse(sBuf, out m_Data.Setting3.RatioOfPenalty))
                        return false;
                }
                else
                {
                    m_Data.Setting3.MethodOfSurfaceIntegration = 1;
                    // Same defaults as MatSetting3.InitData.
                    m_Data.Setting3.RatioOfPenalty = 0.5;
                }

                // Ver 4.0 以降のデータなら次の項目を読み込む
                if (m_Data.NumberOfData1 >= 46)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Double.TryParse(sBuf, out m_Data.Setting3.EarthquakePowerActionDirection))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting3.RangeOfIntegration))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting3.CalculationOfWaterPressure))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting3.ChangeableNumberOfSoilMaterial))
                        return false;

                    // All four domain entries are read, three lines each: sheet name, cohesive
                    // strength and friction angle, whatever ChangeableNumberOfSoilMaterial says.
                    for (ii = 0; ii < 4; ii++)
                    {
                        if (num >= LineList.Count())
                            return false;
                        sBuf = LineList[num++];
                        // The sheet name is the whole trimmed line, so a blank line gives an empty
                        // name.
                        m_Data.Setting3.Domain[ii].SeatFileName = sBuf.Trim();

                        if (num >= LineList.Count())
                            return false;
                        sBuf = LineList[num++];
                        if (!Double.TryParse(sBuf, out m_Data.Setting3.Domain[ii].CohesiveStrength))
                            return false;

                        if (num >= LineList.Count())
                            return false;
                        sBuf = LineList[num++];
                        if (!Double.TryParse(sBuf, out m_Data.Setting3.Domain[ii].FrictionAngle))
                            return false;
                    }
                }
                else
                {
                    m_Data.Setting3.EarthquakePowerActionDirection = 0.0;
                    m_Data.Setting3.RangeOfIntegration = 1;
                    m_Data.Setting3.CalculationOfWaterPressure = 1;
                    m_Data.Setting3.ChangeableNumberOfSoilMaterial = 0;
                    // Each domain entry is reset so no entry keeps values from an earlier read.
                    for (ii = 0; ii < 4; ii++)
                    {
                        m_Data.Setting3.Domain[ii].InitData();
                    }
                }

                // Ver 4.0 以降のデータなら次の項目を読み込む
                if (m_Data.NumberOfData1 >= 49)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    // Kept as text; CheckData requires it to be non-empty when
                    // CalculationOfWaterPressure is 6 or 7, and parses it as a number only for 7.
                    m_Data.Setting3.InputOfWaterPressure = sBuf.Trim();

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting2.w_minus_u))
                        return false;

                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Setting3.IncludeSaturatedUnitWeight))
                        return false;
                }
                else
                {
                    m_Data.Setting3.InputOfWaterPressure = "";
                    m_Data.Setting2.w_minus_u = 1;
                    m_Data.Setting3.IncludeSaturatedUnitWeight = 1;
                }

                // Consumes the blank separator line that WriteStringLine puts before the file-name
                // block; its content is ignored.
                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                // The file names come in the order Around, Water, Slip, then the four layers,
                // matching the writer.
                m_Data.Around.FileName = sBuf.Trim();

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                m_Data.Water.FileName = sBuf.Trim();

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                m_Data.Slip.FileName = sBuf.Trim();

                for (ii = 0; ii < 4; ii++)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    m_Data.Layer[ii].FileName = sBuf.Trim();
                }

                // Consumes the blank separator before the Hokan block.
                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                // Hokan lines cover Water, Slip and the four layers; Around has no line of its
                // own.
                if (!Int64.TryParse(sBuf, out m_Data.Water.Hokan))
                    return false;

                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];
                if (!Int64.TryParse(sBuf, out m_Data.Slip.Hokan))
                    return false;

                for (ii = 0; ii < 4; ii++)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    if (!Int64.TryParse(sBuf, out m_Data.Layer[ii].Hokan))
                        return false;
                }

                // Consumes the blank separator before the layer data block.
                if (num >= LineList.Count())
                    return false;
                sBuf = LineList[num++];

                for (ii = 0; ii < 4; ii++)
                {
                    if (num >= LineList.Count())
                        return false;
                    sBuf = LineList[num++];
                    // Each layer line must give exactly five tokens; the space the writer puts
                    // after each value is dropped by SplitStringLine.
                    if (SplitStringLine(sBuf, ref items) != 5)
                        return false;
                    for (jj = 0; jj < 5; jj++)
                    {
                        if (!Double.TryParse(items[jj], out m_Data.Layer[ii].Data[jj]))
                            return false;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the fixed binary layout written by WriteBinary: the 15-byte tag, a 512-byte title,
        /// four Int32 header counts, then the settings. Fields up to Time2 are read in every case;
        /// the later sections are read only at format levels 28, 30, 46 and 49, and defaults are
        /// restored otherwise. Int32 values are widened into the long fields.
        /// </summary>
        public bool ReadBinary(string file_name)
        {
            FileStream fs = null;
            try
            {
                int ii, jj;

                fs = new FileStream(file_name, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);

                // The tag is checked again because this method can be called without Read.
                if (ReadBinaryString(ref br, 15) != "binary")
                {
                    br.Dispose();
                    fs.Dispose();
                    return false;
                }

                m_Data.FileName = file_name;

                m_Data.Title = ReadBinaryString(ref br, 512);
                m_Data.NumberOfData1 = br.ReadInt32();
                m_Data.NumberOfData2 = br.ReadInt32();
                m_Data.NumberOfData3 = br.ReadInt32();
                m_Data.NumberOfData4 = br.ReadInt32();
                // Refuses a header whose signs do not fit the current file type; for ADT it also
                // turns the counts positive before the level checks below.
                if (!CheckFileType())
                {
                    br.Dispose();
                    fs.Dispose();
                    return false;
                }

                // From here the order and widths must match WriteBinary exactly; a single
                // misplaced read shifts every later value.
                m_Data.Setting1.NumberOfLayers = br.ReadInt32();
                m_Data.Setting1.DesignedSafetyFactor = br.ReadDouble();
                m_Data.Setting1.HighestHighWaterLevel_HHWL = br.ReadDouble();
                m_Data.Setting1.LowestLowWaterLevel_LLWL = br.ReadDouble();
                m_Data.Setting1.ResidualRateOfWaterPressure_mu = br.ReadDouble();
                m_Data.Setting1.SeismicCoeff = br.ReadDouble();
                m_Data.Setting1.Xmin = br.ReadDouble();
                m_Data.Setting1.Xmax = br.ReadDouble();
                m_Data.Setting1.Ymin = br.ReadDouble();
                m_Data.Setting1.Ymax = br.ReadDouble();
                m_Data.Setting1.Dx = br.ReadDouble();
                m_Data.Setting1.Dy = br.ReadDouble();
                m_Data.Setting1.SlidingDirectionOfLandslide = br.ReadInt32();
                m_Data.Setting1.SpecifySlidingDirection_AlphaDegrees = br.ReadDouble();
                m_Data.Setting1.WaterPressureTreatedAs = br.ReadInt32();
                m_Data.Setting1.SIUnits = br.ReadInt32();
                m_Data.Setting1.LandslideBoundaryUsed = br.ReadInt32();
                m_Data.Setting2.StartingAngle_Alpha1 = br.ReadDouble();
                m_Data.Setting2.EndAngle_Alpha2 = br.ReadDouble();
                m_Data.Setting2.InverseCalculation = br.ReadInt32();
                m_Data.Setting2.SpecifyCohesion_InternalFrictionAngle = br.ReadDouble();
                m_Data.Setting2.SafetyFactorUsedInInverseCalculation = br.ReadDouble();
                m_Data.Setting2.CalculationFormula = br.ReadInt32();
                m_Data.Setting2.PileWork = br.ReadInt32();
                // RangeOfLayer and the fields after it up to Time2 are read without a format-level
                // check, unlike in ReadStringLine.
                m_Data.Setting2.RangeOfLayer = br.ReadInt32();
                m_Data.Setting1.TriangularPrismElementsUsed = br.ReadInt32();
                m_Data.Setting2.AnchorWork = br.ReadInt32();
                m_Data.Setting2.TunnelLoosening = br.ReadInt32();
                m_Data.Setting2.StabilityAnalysis2D = br.ReadInt32();
                m_Data.Setting2.X1_CoordOn2DPlane = br.ReadDouble();
                m_Data.Setting2.Y1_CoordOn2DPlane = br.ReadDouble();
                m_Data.Setting2.X2_CoordOn2DPlane = br.ReadDouble();
                m_Data.Setting2.Y2_CoordOn2DPlane = br.ReadDouble();
                m_Data.Setting2.Time1 = br.ReadInt32();
                m_Data.Setting2.Time2 = br.ReadInt32();

                // The gated sections use the same levels and defaults as ReadStringLine, so both
                // formats give the same data for the same level.
                if (m_Data.NumberOfData1 >= 28)
                {
                    m_Data.Setting1.LicenseType = br.ReadInt32();
                    m_Data.Setting1.CalcEffeResistanceForce = br.ReadInt32();
                }
                else
                {
                    m_Data.Setting1.LicenseType = (long)MatFile.LicenseType.LicenseType_Product;
                    m_Data.Setting1.CalcEffeResistanceForce = 1;
                }
                if (m_Data.NumberOfData1 >= 30)
                {
                    m_Data.Setting3.MethodOfSurfaceIntegration = br.ReadInt32();
                    m_Data.Setting3.RatioOfPenalty = br.ReadDouble();
                }
                else
                {
                    m_Data.Setting3.MethodOfSurfaceIntegration = 1;
                    m_Data.Setting3.RatioOfPenalty = 0.5;
                }
                if (m_Data.NumberOfData1 >= 46)
                {
                    m_Data.Setting3.EarthquakePowerActionDirection = br.ReadDouble();
                    m_Data.Setting3.RangeOfIntegration = br.ReadInt32();
                    m_Data.Setting3.CalculationOfWaterPressure = br.ReadInt32();
                    m_Data.Setting3.ChangeableNumberOfSoilMaterial = br.ReadInt32();

                    for (ii = 0; ii < 4; ii++)
                    {
                        // Each sheet name occupies a 512-byte field, cut at its first null byte.
                        m_Data.Setting3.Domain[ii].SeatFileName = ReadBinaryString(ref br, 512);
                        m_Data.Setting3.Domain[ii].CohesiveStrength = br.ReadDouble();
                        m_Data.Setting3.Domain[ii].FrictionAngle = br.ReadDouble();
                    }
                }
                else
                {
                    m_Data.Setting3.EarthquakePowerActionDirection = 0.0;
                    m_Data.Setting3.RangeOfIntegration = 1;
                    m_Data.Setting3.CalculationOfWaterPressure = 1;
                    m_Data.Setting3.ChangeableNumberOfSoilMaterial = 0;
                    for (ii = 0; ii < 4; ii++)
                    {
                        m_Data.Setting3.Domain[ii].InitData();
                    }
                }

                if (m_Data.NumberOfData1 >= 49)
                {
                    m_Data.Setting3.InputOfWaterPressure = ReadBinaryString(ref br, 512);
                    m_Data.Setting2.w_minus_u = br.ReadInt32();
                    m_Data.Setting3.IncludeSaturatedUnitWeight = br.ReadInt32();
                }
                else
                {
                    m_Data.Setting3.InputOfWaterPressure = "";
                    m_Data.Setting2.w_minus_u = 1;
                    m_Data.Setting3.IncludeSaturatedUnitWeight = 1;
                }

                // File names follow in the order Around, Water, Slip, then the four layers, each
                // as a 512-byte field.
                m_Data.Around.FileName = ReadBinaryString(ref br, 512);
                m_Data.Water.FileName = ReadBinaryString(ref br, 512);
                m_Data.Slip.FileName = ReadBinaryString(ref br, 512);
                for (ii = 0; ii < 4; ii++)
                {
                    m_Data.Layer[ii].FileName = ReadBinaryString(ref br, 512);
                }

                m_Data.Water.Hokan = br.ReadInt32();
                m_Data.Slip.Hokan = br.ReadInt32();
                for (ii = 0; ii < 4; ii++)
                {
                    m_Data.Layer[ii].Hokan = br.ReadInt32();
                }

                // The last block is 4 layers times 5 doubles, 160 bytes in all.
                for (ii = 0; ii < 4; ii++)
                {
                    for (jj = 0; jj < 5; jj++)
                    {
                        m_Data.Layer[ii].Data[jj] = br.ReadDouble();
                    }
                }

                br.Dispose();
                fs.Dispose();
            }
            catch
            {
                fs?.Dispose();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the lines with WriteStringLine and hands them to HelpLib.WriteFileLine; a false
        /// result from that call, or any exception, gives false.
        /// </summary>
        public bool WriteAscii(string file_name)
        {
            try
            {
                List<string> LineList = new List<string>();
                WriteStringLine(file_name, ref LineList);

                if (!HelpLib.WriteFileLine(file_name, LineList))
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Produces the text layout that ReadStringLine parses, one field or group per line. It
        /// also changes m_Data: the time stamp, the file name and the license value are all
        /// overwritten before the lines are built.
        /// </summary>
        public void WriteStringLine(string fname, ref List<string> LineList)
        {
            LineList = new List<string>();

            SetTime();
            m_Data.FileName = fname;

            LineList.Add(m_Data.Title);
            // The header is fixed at the newest level with positive counts, so the reader expects
            // every optional section; the text form carries no ADT marker.
            LineList.Add("       49        8        7        5");
            // {0, 9:D} right-aligns an integer in nine characters, so 3 becomes eight spaces then
            // 3; {0, 9:F3} gives three decimals, so 1.5 becomes "    1.500".
            string sBuf = String.Format("{0, 9:D}", m_Data.Setting1.NumberOfLayers);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3}", m_Data.Setting1.DesignedSafetyFactor);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3} {1, 9:F3} {2, 9:F3}",
                m_Data.Setting1.HighestHighWaterLevel_HHWL,
                m_Data.Setting1.LowestLowWaterLevel_LLWL,
                m_Data.Setting1.ResidualRateOfWaterPressure_mu);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3}", m_Data.Setting1.SeismicCoeff);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3} {1, 9:F3}", m_Data.Setting1.Xmin, m_Data.Setting1.Xmax);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3} {1, 9:F3}", m_Data.Setting1.Ymin, m_Data.Setting1.Ymax);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3} {1, 9:F3}", m_Data.Setting1.Dx, m_Data.Setting1.Dy);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting1.SlidingDirectionOfLandslide);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3}", m_Data.Setting1.SpecifySlidingDirection_AlphaDegrees);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting1.WaterPressureTreatedAs);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting1.SIUnits);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting1.LandslideBoundaryUsed);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3} {1, 9:F3}", m_Data.Setting2.StartingAngle_Alpha1, m_Data.Setting2.EndAngle_Alpha2);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting2.InverseCalculation);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3}", m_Data.Setting2.SpecifyCohesion_InternalFrictionAngle);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3}", m_Data.Setting2.SafetyFactorUsedInInverseCalculation);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting2.CalculationFormula);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting2.PileWork);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting2.RangeOfLayer);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting1.TriangularPrismElementsUsed);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting2.AnchorWork);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting2.TunnelLoosening);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting2.StabilityAnalysis2D);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3} {1, 9:F3} {2, 9:F3} {3, 9:F3}",
                m_Data.Setting2.X1_CoordOn2DPlane,
                m_Data.Setting2.Y1_CoordOn2DPlane,
                m_Data.Setting2.X2_CoordOn2DPlane,
                m_Data.Setting2.Y2_CoordOn2DPlane);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D} {1, 9:D}", m_Data.Setting2.Time1, m_Data.Setting2.Time2);
            LineList.Add(sBuf);
            // The current license replaces the stored value, so saved data always carries the
            // license of the setup that saved it.
            m_Data.Setting1.LicenseType = (long)GetLicenseType();
            sBuf = String.Format("{0, 9:D}", m_Data.Setting1.LicenseType);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting1.CalcEffeResistanceForce);
            LineList.Add(sBuf);

            sBuf = String.Format("{0, 9:D}", m_Data.Setting3.MethodOfSurfaceIntegration);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:F3}", m_Data.Setting3.RatioOfPenalty);
            LineList.Add(sBuf);


            sBuf = String.Format("{0, 9:F3}", m_Data.Setting3.EarthquakePowerActionDirection);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting3.RangeOfIntegration);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting3.CalculationOfWaterPressure);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting3.ChangeableNumberOfSoilMaterial);
            LineList.Add(sBuf);
            // Four domain entries of three lines each, matching the reader's loop.
            for (int ii = 0; ii < 4; ii++)
            {
                LineList.Add(m_Data.Setting3.Domain[ii].SeatFileName);
                sBuf = String.Format("{0, 9:F3}", m_Data.Setting3.Domain[ii].CohesiveStrength);
                LineList.Add(sBuf);
                sBuf = String.Format("{0, 9:F3}", m_Data.Setting3.Domain[ii].FrictionAngle);
                LineList.Add(sBuf);
            }

            LineList.Add(m_Data.Setting3.InputOfWaterPressure);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting2.w_minus_u);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Setting3.IncludeSaturatedUnitWeight);
            LineList.Add(sBuf);

            // Blank separator that ReadStringLine consumes before the file names.
            LineList.Add("");
            LineList.Add(m_Data.Around.FileName);
            LineList.Add(m_Data.Water.FileName);
            LineList.Add(m_Data.Slip.FileName);
            for (int ii = 0; ii < 4; ii++)
            {
                LineList.Add(m_Data.Layer[ii].FileName);
            }
            // Blank separator before the Hokan block, consumed by the reader.
            LineList.Add("");
            sBuf = String.Format("{0, 9:D}", m_Data.Water.Hokan);
            LineList.Add(sBuf);
            sBuf = String.Format("{0, 9:D}", m_Data.Slip.Hokan);
            LineList.Add(sBuf);
            for (int ii = 0; ii < 4; ii++)
            {
                sBuf = String.Format("{0, 9:D}", m_Data.Layer[ii].Hokan);
                LineList.Add(sBuf);
            }
            // Blank separator before the layer data block.
            LineList.Add("");

            // One line per layer holding five F3 values, each followed by a space.
            for (int ii = 0; ii < 4; ii++)
            {
                sBuf = "";
                for (int jj = 0; jj < 5; jj++)
                {
                    sBuf = sBuf + String.Format("{0, 9:F3} ", m_Data.Layer[ii].Data[jj]);
                }
                LineList.Add(sBuf);
            }
            // Trailing blank line; the reader stops after the four layer lines and never reads it.
            LineList.Add("");
        }

        /// <summary>
        /// Produces the binary layout that ReadBinary reads. FileMode.Create replaces any existing
        /// file, and SetTime and the license stamp change m_Data before the values are written.
        /// </summary>
        public bool WriteBinary(string file_name)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(file_name, FileMode.Create);
                BinaryWriter bw = new BinaryWriter(fs);

                SetTime();
                m_Data.FileName = file_name;

                int ii, jj;
                // The tag that IsBinary and ReadBinary look for, padded with zeros to 15 bytes.
                WriteBinaryString(ref bw, "binary", 15);
                WriteBinaryString(ref bw, m_Data.Title, 512);
                // The header counts always describe the newest level; only their sign differs,
                // negative for ADT and positive for MAT, and CheckFileType relies on it when
                // reading.
                long[] dtype = new long[4];
                if (IsFileTypeADT())
                {
                    dtype[0] = -49;
                    dtype[1] = -8;
                    dtype[2] = -7;
                    dtype[3] = -5;
                }
                else
                {
                    dtype[0] = 49;
                    dtype[1] = 8;
                    dtype[2] = 7;
                    dtype[3] = 5;
                }
                bw.Write((Int32)dtype[0]);
                bw.Write((Int32)dtype[1]);
                bw.Write((Int32)dtype[2]);
                bw.Write((Int32)dtype[3]);

                // Integer settings are narrowed to Int32, the width ReadBinary expects; only
                // values within the Int32 range come back unchanged.
                bw.Write((Int32)m_Data.Setting1.NumberOfLayers);
                bw.Write((Double)m_Data.Setting1.DesignedSafetyFactor);
                bw.Write((Double)m_Data.Setting1.HighestHighWaterLevel_HHWL);
                bw.Write((Double)m_Data.Setting1.LowestLowWaterLevel_LLWL);
                bw.Write((Double)m_Data.Setting1.ResidualRateOfWaterPressure_mu);
                bw.Write((Double)m_Data.Setting1.SeismicCoeff);
                bw.Write((Double)m_Data.Setting1.Xmin);
                bw.Write((Double)m_Data.Setting1.Xmax);
                bw.Write((Double)m_Data.Setting1.Ymin);
                bw.Write((Double)m_Data.Setting1.Ymax);
                bw.Write((Double)m_Data.Setting1.Dx);
                bw.Write((Double)m_Data.Setting1.Dy);
                bw.Write((Int32)m_Data.Setting1.SlidingDirectionOfLandslide);
                bw.Write((Double)m_Data.Setting1.SpecifySlidingDirection_AlphaDegrees);
                bw.Write((Int32)m_Data.Setting1.WaterPressureTreatedAs);
                bw.Write((Int32)m_Data.Setting1.SIUnits);
                bw.Write((Int32)m_Data.Setting1.LandslideBoundaryUsed);
                bw.Write((Double)m_Data.Setting2.StartingAngle_Alpha1);
                bw.Write((Double)m_Data.Setting2.EndAngle_Alpha2);
                bw.Write((Int32)m_Data.Setting2.InverseCalculation);
                bw.Write((Double)m_Data.Setting2.SpecifyCohesion_InternalFrictionAngle);
                bw.Write((Double)m_Data.Setting2.SafetyFactorUsedInInverseCalculation);
                bw.Write((Int32)m_Data.Setting2.CalculationFormula);
                bw.Write((Int32)m_Data.Setting2.PileWork);
                bw.Write((Int32)m_Data.Setting2.RangeOfLayer);
                bw.Write((Int32)m_Data.Setting1.TriangularPrismElementsUsed);
                bw.Write((Int32)m_Data.Setting2.AnchorWork);
                bw.Write((Int32)m_Data.Setting2.TunnelLoosening);
                bw.Write((Int32)m_Data.Setting2.StabilityAnalysis2D);
                bw.Write((Double)m_Data.Setting2.X1_CoordOn2DPlane);
                bw.Write((Double)m_Data.Setting2.Y1_CoordOn2DPlane);
                bw.Write((Double)m_Data.Setting2.X2_CoordOn2DPlane);
                bw.Write((Double)m_Data.Setting2.Y2_CoordOn2DPlane);
                bw.Write((Int32)m_Data.Setting2.Time1);
                bw.Write((Int32)m_Data.Setting2.Time2);

                // As in the text writer, the current license replaces the stored value before it
                // is written.
                m_Data.Setting1.LicenseType = (long)GetLicenseType();
                bw.Write((Int32)m_Data.Setting1.LicenseType);
                bw.Write((Int32)m_Data.Setting1.CalcEffeResistanceForce);

                // Every gated section is written unconditionally, because the header always
                // declares level 49.
                bw.Write((Int32)m_Data.Setting3.MethodOfSurfaceIntegration);
                bw.Write((Double)m_Data.Setting3.RatioOfPenalty);

                bw.Write((Double)m_Data.Setting3.EarthquakePowerActionDirection);
                bw.Write((Int32)m_Data.Setting3.RangeOfIntegration);
                bw.Write((Int32)m_Data.Setting3.CalculationOfWaterPressure);
                bw.Write((Int32)m_Data.Setting3.ChangeableNumberOfSoilMaterial);
                for (ii = 0; ii < 4; ii++)
                {
                    WriteBinaryString(ref bw, m_Data.Setting3.Domain[ii].SeatFileName, 512);
                    bw.Write((Double)m_Data.Setting3.Domain[ii].CohesiveStrength);
                    bw.Write((Double)m_Data.Setting3.Domain[ii].FrictionAngle);
                }

                WriteBinaryString(ref bw, m_Data.Setting3.InputOfWaterPressure, 512);
                bw.Write((Int32)m_Data.Setting2.w_minus_u);
                bw.Write((Int32)m_Data.Setting3.IncludeSaturatedUnitWeight);

                WriteBinaryString(ref bw, m_Data.Around.FileName, 512);
                WriteBinaryString(ref bw, m_Data.Water.FileName, 512);
                WriteBinaryString(ref bw, m_Data.Slip.FileName, 512);
                for (ii = 0; ii < 4; ii++)
                {
                    WriteBinaryString(ref bw, m_Data.Layer[ii].FileName, 512);
                }
                bw.Write((Int32)m_Data.Water.Hokan);
                bw.Write((Int32)m_Data.Slip.Hokan);
                for (ii = 0; ii < 4; ii++)
                {
                    bw.Write((Int32)m_Data.Layer[ii].Hokan);
                }
                for (ii = 0; ii < 4; ii++)
                {
                    for (jj = 0; jj < 5; jj++)
                    {
                        bw.Write((Double)m_Data.Layer[ii].Data[jj]);
                    }
                }

                bw.Dispose();
                fs.Dispose();
            }
            catch
            {
                fs?.Dispose();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads a file in either format and writes its data back as text under the same name with
        /// the extension .MA$, so a.MAT becomes a.MA$ and the resulting name is returned through
        /// the ref argument. The license check in Read applies, and the write leaves m_Data
        /// pointing at the new file name with a fresh time stamp.
        /// </summary>
        public bool CreateMAdollarFile(string MatFileName, ref string MAdollarFileName)
        {
            if (!Read(MatFileName))
                return false;

            MAdollarFileName = Path.ChangeExtension(MatFileName, ".MA$");
            return WriteAscii(MAdollarFileName);
        }

        /// <summary>
        /// Validates m_Data before saving; the first failing check shows a Japanese warning and
        /// returns false. The conditions and their order are the same as in CheckData_English, so a
        /// rule changed in one should be changed in the other.
        /// </summary>
        public bool CheckData_Japanese(bool License_201x201, bool License_401x401)
        {
            if (!GetWriteDataFileFlg())
                return false;

            if (GetAppType() == AppType.AppType_Standard)
            {
                // For a demo Standard setup, data whose stored license is not Demo cannot be
                // saved.
                if (IsLicenseType(MatFile.LicenseType.LicenseType_Demo) && m_Data.Setting1.LicenseType != (long)MatFile.LicenseType.LicenseType_Demo)
                {
                    MessageBox.Show("試供版のため、このデータの保存ができません", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (m_Data.FileName.Length == 0)
            {
                MessageBox.Show("ファイルが指定されていません", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (m_Data.Title.Length == 0)
            {
                MessageBox.Show("タイトルを入力して下さい", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The small tolerances on these checks reject values at or just above zero; for
            // example a safety factor of 0.00005 is refused.
            if (m_Data.Setting1.DesignedSafetyFactor <= 0.0001)
            {
                MessageBox.Show("計画安全率： 0以下は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // mu is accepted from just above -0.0001 up to 1.00001, which allows the bounds 0 and
            // 1 despite rounding.
            if ((m_Data.Setting1.ResidualRateOfWaterPressure_mu <= -0.0001) || (m_Data.Setting1.ResidualRateOfWaterPressure_mu > 1.00001))
            {
                MessageBox.Show("残留率(μ)： μ < 0、μ > 1 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (m_Data.Setting1.Xmax <= m_Data.Setting1.Xmin)
            {
                MessageBox.Show("Xmax <= Xmin は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (m_Data.Setting1.Dx <= 0.0001)
            {
                MessageBox.Show("刻み幅dx(m)： 0以下は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (m_Data.Setting1.Ymax <= m_Data.Setting1.Ymin)
            {
                MessageBox.Show("Ymax <= Ymin は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (m_Data.Setting1.Dy <= 0.0001)
            {
                MessageBox.Show("刻み幅dy(m)： 0以下は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The grid count is the span divided by the step. For example Xmin 0, Xmax 250 and Dx
            // 2.5 give 100, which passes CIM's limit of 100, while Dx 2 gives 125 and fails; the
            // extra 0.0001 lets a quotient just above a whole limit through rounding pass.
            if (GetAppType() == AppType.AppType_CIM)
            {
                if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 100.0001)
                {
                    MessageBox.Show("( Xmax - Xmin ) / dx > 100 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 100.0001)
                {
                    MessageBox.Show("( Ymax - Ymin ) / dy > 100 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if (GetAppType() == AppType.AppType_Poc)
            {
                if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 200.0001)
                {
                    MessageBox.Show("( Xmax - Xmin ) / dx > 200 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 200.0001)
                {
                    MessageBox.Show("( Ymax - Ymin ) / dy > 200 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // For other app types a demo license limits both axes to 20 steps whatever the
                // flags; otherwise License_401x401 allows 400, failing that License_201x201 allows
                // 300, and without either flag the limit is 100.
                if (IsLicenseType(MatFile.LicenseType.LicenseType_Demo))
                {
                    if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 20.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 20 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (License_401x401)
                {
                    if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 400.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 400 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (License_201x201)
                {
                    if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 300.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 300 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 100.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 100 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                if (IsLicenseType(MatFile.LicenseType.LicenseType_Demo))
                {
                    if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 20.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 20 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (License_401x401)
                {
                    if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 400.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 400 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (License_201x201)
                {
                    if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 300.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 300 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 100.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 100 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            // The angle must lie strictly between -90 and 90 degrees; both bounds are refused.
            if (90.0 <= m_Data.Setting1.SpecifySlidingDirection_AlphaDegrees || -90.0 >= m_Data.Setting1.SpecifySlidingDirection_AlphaDegrees)
            {
                MessageBox.Show("指定角度(α：度)： 90 <= α、-90 >= α は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The start and end angles are checked only when SlidingDirectionOfLandslide is 2.
            if (m_Data.Setting1.SlidingDirectionOfLandslide == 2)
            {
                if (90.0 <= m_Data.Setting2.StartingAngle_Alpha1 || -90.0 >= m_Data.Setting2.StartingAngle_Alpha1)
                {
                    MessageBox.Show("計算開始角度(α1：度)： 90 <= α1、-90 >= α1 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (90.0 <= m_Data.Setting2.EndAngle_Alpha2 || -90.0 >= m_Data.Setting2.EndAngle_Alpha2)
                {
                    MessageBox.Show("計算開始角度(α2：度)： 90 <= α1、-90 >= α1 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

            }

            if (0.0 > m_Data.Setting2.SpecifyCohesion_InternalFrictionAngle)
            {
                MessageBox.Show("逆算値： 0 > 逆算値 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (0.0 > m_Data.Setting2.SafetyFactorUsedInInverseCalculation)
            {
                MessageBox.Show("逆算時の安全率： 0 > 逆算時の安全率 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Only the first NumberOfLayers layers need a sheet file name.
            for (int ii = 0; ii < m_Data.Setting1.NumberOfLayers; ii++)
            {
                if (m_Data.Layer[ii].FileName.Length == 0)
                {
                    MessageBox.Show("上面シートを選択して下さい", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            if (m_Data.Water.FileName.Length == 0)
            {
                MessageBox.Show("地下水面シートを選択して下さい", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (m_Data.Slip.FileName.Length == 0)
            {
                MessageBox.Show("すべり面シートを選択して下さい", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (m_Data.Around.FileName.Length == 0)
            {
                MessageBox.Show("外周座標シートを選択して下さい", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // ６号の入力値チェック
            if (m_Data.Setting2.CalculationFormula == 6)
            {
                // Formula 6 adds checks on the penalty ratio, the direction of the seismic force
                // and the soil domains in use.
                if (m_Data.Setting3.RatioOfPenalty <= 0.0999 || m_Data.Setting3.RatioOfPenalty >= 1.0001)
                {
                    MessageBox.Show("ペナルティλの比率λτ/λn： 0.1 < 比率、1.0 > 比率 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (m_Data.Setting3.EarthquakePowerActionDirection <= -0.0001 || m_Data.Setting3.EarthquakePowerActionDirection > 359.99010)
                {
                    MessageBox.Show("地震力作用方向： 0.0 < 地震力作用方向、359.99 > 地震力作用方向 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Only the first ChangeableNumberOfSoilMaterial domain entries need a sheet name
                // and in-range strength and angle.
                for (int ii = 0; ii < m_Data.Setting3.ChangeableNumberOfSoilMaterial; ii++)
                {
                    if (m_Data.Setting3.Domain[ii].SeatFileName.Length == 0)
                    {
                        MessageBox.Show("領域シートを選択して下さい", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (m_Data.Setting3.Domain[ii].CohesiveStrength <= -0.0001 || m_Data.Setting3.Domain[ii].CohesiveStrength > 9999.9990999999993)
                    {
                        MessageBox.Show("粘着力C： 0.0 < C、9999.999 > C は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (m_Data.Setting3.Domain[ii].FrictionAngle <= -0.0001 || m_Data.Setting3.Domain[ii].FrictionAngle > 89.99910)
                    {
                        MessageBox.Show("内部摩擦角φ： 0.0 < φ、89.999 > φ は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            // Mode 6 needs some text in InputOfWaterPressure; mode 7 also needs it to parse as an
            // angle from 0 to 90.
            if (m_Data.Setting3.CalculationOfWaterPressure == 6)
            {
                if (m_Data.Setting3.InputOfWaterPressure.Length < 1)
                {
                    MessageBox.Show("地層選択番号が未入力です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if (m_Data.Setting3.CalculationOfWaterPressure == 7)
            {
                if (m_Data.Setting3.InputOfWaterPressure.Length < 1)
                {
                    MessageBox.Show("角度選択(指定角度°以上)が未入力です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Text that does not parse is treated as -1 so that the range check below refuses
                // it.
                double v = -1;
                if (!Double.TryParse(m_Data.Setting3.InputOfWaterPressure, out v))
                    v = -1;

                if (v < 0.0 || v > 90.0001)
                {
                    MessageBox.Show("角度選択(指定角度°以上)：0.0 < 角度、90.0 > 角度 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same conditions in the same order as CheckData_Japanese, with messages in English; the
        /// first failing check shows a warning and returns false.
        /// </summary>
        public bool CheckData_English(bool License_201x201, bool License_401x401)
        {
            if (!GetWriteDataFileFlg())
                return false;

            if (GetAppType() == AppType.AppType_Standard)
            {
                // For a demo Standard setup, data whose stored license is not Demo cannot be
                // saved.
                if (IsLicenseType(MatFile.LicenseType.LicenseType_Demo) && m_Data.Setting1.LicenseType != (long)MatFile.LicenseType.LicenseType_Demo)
                {
                    MessageBox.Show("Data cannot be saved due to trial mode.", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (m_Data.FileName.Length == 0)
            {
                MessageBox.Show("Please choose any file", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (m_Data.Title.Length == 0)
            {
                MessageBox.Show("Please choose a title name for this parameter file", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (m_Data.Setting1.DesignedSafetyFactor <= 0.0001)
            {
                MessageBox.Show("Designed safety factor should be Fs > 0", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if ((m_Data.Setting1.ResidualRateOfWaterPressure_mu <= -0.0001) || (m_Data.Setting1.ResidualRateOfWaterPressure_mu > 1.00001))
            {
                MessageBox.Show("Residual ratio should be 0 <［mu］< 1", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (m_Data.Setting1.Xmax <= m_Data.Setting1.Xmin)
            {
                MessageBox.Show("Please enter value>= Xmin", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (m_Data.Setting1.Dx <= 0.0001)
            {
                MessageBox.Show("Please enter value>0", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (m_Data.Setting1.Ymax <= m_Data.Setting1.Ymin)
            {
                MessageBox.Show("Ymax <= Ymin is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (m_Data.Setting1.Dy <= 0.0001)
            {
                MessageBox.Show("dy <= 0  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Grid-count limits as span divided by step: 100 for CIM and 200 for Poc.
            if (GetAppType() == AppType.AppType_CIM)
            {
                if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 100.0001)
                {
                    MessageBox.Show("(Xmax - Xmin)  / dx > 100  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 100.0001)
                {
                    MessageBox.Show("(Ymax - Ymin)  / dy > 100  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if (GetAppType() == AppType.AppType_Poc)
            {
                if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 200.0001)
                {
                    MessageBox.Show("(Xmax - Xmin)  / dx > 200  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 200.0001)
                {
                    MessageBox.Show("(Ymax - Ymin)  / dy > 200  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // For other app types, demo allows 20 steps per axis, License_401x401 allows 400,
                // License_201x201 allows 300 and otherwise 100, checked in that order.
                if (IsLicenseType(MatFile.LicenseType.LicenseType_Demo))
                {
                    if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 20.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 20  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (License_401x401)
                {
                    if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 400.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 400  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (License_201x201)
                {
                    if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 300.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 300  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((m_Data.Setting1.Xmax - m_Data.Setting1.Xmin) / m_Data.Setting1.Dx > 100.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 100  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                if (IsLicenseType(MatFile.LicenseType.LicenseType_Demo))
                {
                    if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 20.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 20  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (License_401x401)
                {
                    if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 400.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 400  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (License_201x201)
                {
                    if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 300.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 300  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((m_Data.Setting1.Ymax - m_Data.Setting1.Ymin) / m_Data.Setting1.Dy > 100.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 100  is unjust", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            if (90.0 <= m_Data.Setting1.SpecifySlidingDirection_AlphaDegrees || -90.0 >= m_Data.Setting1.SpecifySlidingDirection_AlphaDegrees)
            {
                MessageBox.Show("Value of sliding direction should be -90<= alpha <=90", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Start and end angles are checked only when SlidingDirectionOfLandslide is 2.
            if (m_Data.Setting1.SlidingDirectionOfLandslide == 2)
            {
                if (90.0 <= m_Data.Setting2.StartingAngle_Alpha1 || -90.0 >= m_Data.Setting2.StartingAngle_Alpha1)
                {
                    MessageBox.Show("Starting value(alpha1) should be -90<= alpha <=90", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (90.0 <= m_Data.Setting2.EndAngle_Alpha2 || -90.0 >= m_Data.Setting2.EndAngle_Alpha2)
                {
                    MessageBox.Show("Starting value(alpha2) should be -90<= alpha <=90", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

            }

            if (0.0 > m_Data.Setting2.SpecifyCohesion_InternalFrictionAngle)
            {
                MessageBox.Show("Value of cohesion/ Internal friction angle in inverse calculation: value n should be n>0", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (0.0 > m_Data.Setting2.SafetyFactorUsedInInverseCalculation)
            {
                MessageBox.Show("Factor of safety in inverse calculation: value Fs should be Fs>0", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Only the first NumberOfLayers layers need a sheet file name.
            for (int ii = 0; ii < m_Data.Setting1.NumberOfLayers; ii++)
            {
                if (m_Data.Layer[ii].FileName.Length == 0)
                {
                    MessageBox.Show("Select one or more geological sheet (=layer) files", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            if (m_Data.Water.FileName.Length == 0)
            {
                MessageBox.Show("Select a groundwater sheet(=layer) file", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (m_Data.Slip.FileName.Length == 0)
            {
                MessageBox.Show("Select a slip surface sheet file", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (m_Data.Around.FileName.Length == 0)
            {
                MessageBox.Show("Select a landslide boundary coordinate file", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // ６号の入力値チェック
            if (m_Data.Setting2.CalculationFormula == 6)
            {
                // Formula 6 checks the penalty ratio, the seismic direction and the domains in
                // use, with the same bounds as the Japanese version.
                if (m_Data.Setting3.RatioOfPenalty <= 0.0999 || m_Data.Setting3.RatioOfPenalty >= 1.0001)
                {
                    MessageBox.Show("ペナルティλの比率λτ/λn： 0.1 < 比率、1.0 > 比率 は不正です", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (m_Data.Setting3.EarthquakePowerActionDirection <= -0.0001 || m_Data.Setting3.EarthquakePowerActionDirection > 359.99010)
                {
                    MessageBox.Show("Seismic Power-direction should be  from  0  to 359.99", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Only the first ChangeableNumberOfSoilMaterial domain entries are checked.
                for (int ii = 0; ii < m_Data.Setting3.ChangeableNumberOfSoilMaterial; ii++)
                {
                    if (m_Data.Setting3.Domain[ii].SeatFileName.Length == 0)
                    {
                        MessageBox.Show("Please choose any sheet (= layer)", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (m_Data.Setting3.Domain[ii].CohesiveStrength <= -0.0001 || m_Data.Setting3.Domain[ii].CohesiveStrength > 9999.9990999999993)
                    {
                        MessageBox.Show("Cohesion C: value C should be 0.0 < C < 9999.999  ", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (m_Data.Setting3.Domain[ii].FrictionAngle <= -0.0001 || m_Data.Setting3.Domain[ii].FrictionAngle > 89.99910)
                    {
                        MessageBox.Show("Internal friction angle ［phi］: value ［phi］ should be 0.0 <［phi］< 89.999", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            // Mode 6 needs some text in InputOfWaterPressure; mode 7 also needs it to parse as an
            // angle from 0 to 90.
            if (m_Data.Setting3.CalculationOfWaterPressure == 6)
            {
                if (m_Data.Setting3.InputOfWaterPressure.Length < 1)
                {
                    MessageBox.Show("Select a number of geological layers ", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if (m_Data.Setting3.CalculationOfWaterPressure == 7)
            {
                if (m_Data.Setting3.InputOfWaterPressure.Length < 1)
                {
                    MessageBox.Show("Enter a value of sliding direction in degrees", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Text that does not parse becomes -1 and fails the range check below.
                double v = -1;
                if (!Double.TryParse(m_Data.Setting3.InputOfWaterPressure, out v))
                    v = -1;

                if (v < 0.0 || v > 90.0001)
                {
                    MessageBox.Show("Sliding direction should be 0.0<alpha<90.0", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
    }
}
