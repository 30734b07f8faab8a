/*
 * Holds a fixed, in-memory table of violation codes and answers one question from it: which
 * EnforceKeyType flags a given code carries. On the first GetInstance call the single Enforce_832
 * is created, and its private constructor runs InitData to fill the list with ENFORCE_TYPE_T rows
 * through object initializers. GetEnforceKeyType then scans that list for the first row whose
 * fileType equals the requested code and copies its keyType into the caller's ref argument,
 * returning whether a row was found. The list is the only shared state, and no shown code changes
 * a row after it is added.
 */
using System.Collections.Generic;
using System.Linq;

namespace UserCtrlsForVehicleApp.Mgt
{
    /// <summary>
    /// Process-wide table that maps a violation code (fileType) to its enforcement mode, category
    /// flags and Chinese description. The constructor is private, so GetInstance is the only way to
    /// reach it.
    /// </summary>
    public class Enforce_832
    {
        /// <summary>
        /// Created by the first GetInstance call and returned unchanged by every later call. Its
        /// table is filled once, in the constructor.
        /// </summary>
        private static Enforce_832 _instance;

        /// <summary>
        /// Holds one entry per violation code. Lookups scan from the front and take the first
        /// match, so if a code were added twice, the earlier entry would win and the later one
        /// would never be seen.
        /// </summary>
        private List<ENFORCE_TYPE_T> _enforceType;

        /// <summary>
        /// Returns the shared instance, building it and its table on first use.
        /// </summary>
        public static Enforce_832 GetInstance()
        {
            // The null test is what makes later calls reuse the first instance rather than
            // building and filling a new table each time.
            if (_instance == null)
            {
                // The constructor runs InitData, so the returned instance already holds its table.
                _instance = new Enforce_832();
            }
            // Every call after the first reaches this line directly and returns the same object.
            return _instance;
        }

        /// <summary>
        /// Being private, this constructor can be reached only from GetInstance inside the class,
        /// so other code cannot build a second table.
        /// </summary>
        private Enforce_832()
        {
            // The table is filled here so that the first GetEnforceKeyType call already finds
            // data.
            InitData();
        }

        /// <summary>
        /// Assigns a fresh list instead of appending to the old one, so running this again cannot
        /// leave duplicate codes behind. Every fileType below appears once.
        /// </summary>
        private void InitData()
        {
            // Rows are added in ascending fileType order, from 1018 to 6023. The lookup does not
            // depend on that order, because each code appears once; order would matter only if a
            // code were duplicated, since the first match wins.
            _enforceType=new List<ENFORCE_TYPE_T>();
            // obj1 and obj2 are null in every entry. GetEnforceKeyType reads only fileType and
            // keyType; mode and strInfo are stored but not read in this class.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1018, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_occupy, strInfo = "非机动车道内行驶" });
            // MODE_8 is used only by 1019, 1039 and 1355 in this table.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1019, mode = EnforceMode.MODE_8, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_occupy, strInfo = "违反规定使用专用车道" });
            // Each KEY_intersection row with no other flag, such as this one, returns exactly
            // KEY_intersection. Row 1211 is the one that adds a second flag to it.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1023, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection, strInfo = "遇前方机动车停车排队等候或者缓慢行驶时，未依次交替驶入车道减少后的路口、路段" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1024, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection, strInfo = "在没有交通信号灯、交通标志、交通标线或者交警指挥的交叉路口遇到停车排队等候或者缓慢行驶时，机动车未依次交替通行" });
            // 1025, 1357 and 1358 carry KEY_crosswalk. A caller testing that bit finds these three
            // and no others.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1025, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_crosswalk, strInfo = "遇前方机动车停车排队等候或者缓慢行驶时，在人行横道、网状线区域内停车等候" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1026, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection, strInfo = "行经铁路道口，不按规定通行" });
            // 1037 and 1039 carry KEY_park alone. The other parking rows, 1211 and 4613 to 4705,
            // combine KEY_park with another flag, so only a bit test catches all of them.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1037, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_park, strInfo = "未将故障车辆移到不妨碍交通的地方停放" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1039, mode = EnforceMode.MODE_8, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_park, strInfo = "违反规定停放、临时停车且驾驶人不在现场或驾驶人虽在现场拒绝立即驶离，妨碍其它车辆、行人通行" });
            // 1043 is the only row with KEY_changeline, so that flag maps back to a single code.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1043, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_changeline, strInfo = "变更车道时影响正常行驶的机动车" });
            // 1044, 1045 and 1046 carry KEY_turnround alone. 4703 adds KEY_highway to it, so a bit
            // test for KEY_turnround matches four codes.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1044, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_turnround, strInfo = "在禁止掉头或者禁止左转弯标志、标线的地点掉头" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1045, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_turnround, strInfo = "在容易发生危险的路段掉头" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1046, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_turnround, strInfo = "掉头时妨碍正常行驶的车辆和行人通行" });
            // 1074 carries KEY_reverse alone, and 4701 combines it with KEY_highway. For example,
            // GetEnforceKeyType(4701, ref t) sets t to KEY_highway | KEY_reverse, so t ==
            // KEY_reverse is false while (t & KEY_reverse) is nonzero.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1074, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_reverse, strInfo = "不按规定倒车" });
            // Codes 1090 and 1091 share the same description and category and differ only in mode.
            // Codes 1358 and 1622 also share a description. strInfo therefore cannot serve as a
            // key; look entries up by fileType.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1090, mode = EnforceMode.MODE_4, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_warnsigns, strInfo = "违反警告标志指示" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1091, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_warnsigns, strInfo = "违反警告标志指示" });
            // 1094 is the only row with KEY_safedistance.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1094, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_safedistance, strInfo = "在同车道行驶中，不按规定与前车保持必要的安全距离" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1103, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection, strInfo = "不按规定会车" });
            // MODE_7 appears only here and at 1211, both of them KEY_intersection rows.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1208, mode = EnforceMode.MODE_7, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection, strInfo = "通过有灯控路口时，不按所需行进方向驶入导向车道" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1210, mode = EnforceMode.MODE_6, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection, strInfo = "通过路口遇放行信号不依次通过" });
            // keyType can combine several EnforceKeyType flags joined with |. This entry, 1211,
            // carries both KEY_intersection and KEY_park. A caller that compares the result with
            // == against KEY_park alone gets false for it, so test the individual bit instead.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1211, mode = EnforceMode.MODE_7, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection | EnforceKeyType.KEY_park, strInfo = "通过路口遇停止信号时，停在停止线以内或路口内" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1212, mode = EnforceMode.MODE_6, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection, strInfo = "通过路口向右转弯遇同车道内有车等候放行信号时，不依次停车等候" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1228, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection, strInfo = "路口遇有交通阻塞时未依次等候" });
            // 1243 combines KEY_occupy and KEY_overtake with no KEY_highway. A caller that checks
            // KEY_occupy or KEY_overtake by bit finds it under either category.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1243, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_occupy | EnforceKeyType.KEY_overtake, strInfo = "遇前方机动车停车排队或者缓慢行驶时，借道超车或者占用对面车道、穿插等候车辆" });
            // Seatbelt use is split by road type across 1244, 4204 and 6011. Of these, only 4204
            // also carries KEY_highway.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1244, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_seatbelts, strInfo = "在城市快速路上行驶时，驾驶人未按规定使用安全带" });
            // 1301 carries KEY_retrograde alone, and 4702 combines it with KEY_highway.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1301, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_retrograde, strInfo = "逆向行驶" });
            // 1302 shares KEY_warnsigns with 1090, 1091 and 1625. The shared flag means callers
            // cannot tell these codes apart by keyType and must use fileType.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1302, mode = EnforceMode.MODE_6, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_warnsigns, strInfo = "不按交通信号灯规定通行" });
            // 1304 to 1308 all carry KEY_overtake alone with MODE_1. 1243 and 4311 also include
            // KEY_overtake, but combined with another flag.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1304, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_overtake, strInfo = "从前车右侧超车" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1305, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_overtake, strInfo = "前车左转弯时超车" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1306, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_overtake, strInfo = "前车掉头时超车" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1307, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_overtake, strInfo = "前车超车时超车" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1308, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_overtake, strInfo = "与对面来车有会车可能时超车" });
            // 1345 carries KEY_warnlines alone, and 4010 combines it with KEY_highway.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1345, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_warnlines, strInfo = "违反禁止标线指示" });
            // Speeding has a separate code for each vehicle class, road type and excess band
            // (<20%, 20%~50%, >50%). For example, a medium-or-larger passenger coach on a highway
            // is 4609 below 20% and 4706 at 20%~50%. Adding a band or class means adding a new row
            // with its own code.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1349, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车在高速、城市快速路以外的道路上超速<20%" });
            // 1349 to 1352 are the first speeding rows. They carry KEY_excespeed without
            // KEY_highway. Every KEY_excespeed row in the table uses MODE_A.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1350, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "中型以上货车在高速、城市快速路以外的道路上超速<20%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1351, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "危险物品运输车在高速、城市快速路以外的道路超速<20%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1352, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车、危险物品运输车辆以外的其他机动车行驶超速<20%" });
            // 1355 is one of the rows outside the 4000 range that still includes KEY_highway,
            // together with 1622, 1628 to 1631 and 1722 to 1725.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1355, mode = EnforceMode.MODE_8, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_occupy, strInfo = "驾驶机动车在城市快速路上不按规定车道行驶" });
            // 1356 carries KEY_intersection, not KEY_crosswalk. A KEY_crosswalk bit test therefore
            // does not return it, even though 1357 and 1358 beside it do.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1356, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_intersection, strInfo = "行经人行横道，未减速行驶" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1357, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_crosswalk, strInfo = "遇行人正在通过人行横道时未停车让行" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1358, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_crosswalk, strInfo = "行经没有交通信号的道路时，遇行人横过道路未避让" });
            // 1622 has the same strInfo as 1358 but different mode and keyType.
            // GetEnforceKeyType(1358, ref t) gives KEY_crosswalk, while GetEnforceKeyType(1622,
            // ref t) gives KEY_highway | KEY_occupy.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1622, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_occupy, strInfo = "行经没有交通信号的道路时，遇行人横过道路未避让" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1625, mode = EnforceMode.MODE_6, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_warnsigns, strInfo = "驾驶机动车违反道路交通信号灯通行" });
            // 1628 to 1631 pair KEY_highway with KEY_excespeed. A caller that tests only the
            // KEY_highway bit therefore selects these speeding codes along with the 4000-range
            // rows.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1628, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车在城市快速路超速<20％" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1629, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上货车在城市快速路超速<20％" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1630, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "校车在城市快速路上超速<20％" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1631, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "危险物品运输车在城市快速路超速<20％" });
            // 1632 to 1636 are the 20%~50% band without KEY_highway. Their keyType equals that of
            // 1349 to 1352, so the band can be told apart only by fileType.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1632, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车在高速公路、城市快速路以外的道路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1633, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "中型以上货车在高速公路、城市快速路以外的道路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1634, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "校车在高速公路、城市快速路以外的道路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1635, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "危险物品运输车在高速公路、城市快速路以外的道路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1636, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车货车校车危险物品运输车辆以外的其他机动车超速20%~50%" });
            // 1717 to 1720 are the only KEY_plate rows, and MODE_2 is used by these four rows
            // alone.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1717, mode = EnforceMode.MODE_2, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_plate, strInfo = "上道路行驶的机动车未悬挂机动车号牌" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1718, mode = EnforceMode.MODE_2, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_plate, strInfo = "故意遮挡机动车号牌" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1719, mode = EnforceMode.MODE_2, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_plate, strInfo = "故意污损机动车号牌" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1720, mode = EnforceMode.MODE_2, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_plate, strInfo = "不按规定安装机动车号牌" });
            // 1721 begins the rows whose descriptions name the >50% band. 1721 and 1726 to 1729
            // carry KEY_excespeed alone, while 1722 to 1725, listed in between, describe the
            // 20%~50% band and add KEY_highway.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1721, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车货车校车危险物品运输车辆以外的机动车超速>50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1722, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车在城市快速路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1723, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上货车在城市快速路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1724, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "校车在城市快速路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1725, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "危险物品运输车在城市快速路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1726, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车在高速公路以外的道路超速>50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1727, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "中型以上货车在高速公路以外的道路上超速>50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1728, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "校车在高速公路以外的道路超速>50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 1729, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_excespeed, strInfo = "危险物品运输车在高速公路以外的道路上超速>50%" });
            // Every code from 4007 to 4713 includes KEY_highway, either alone or combined with
            // another category.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4007, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway, strInfo = "在高速公路的路肩上行驶" });
            // 4008, 4312 and 4608 carry the same KEY_highway | KEY_occupy value as 1355 and 1622.
            // All five return an identical keyType.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4008, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_occupy, strInfo = "非紧急情况下在高速公路应急车道上行驶" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4009, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway, strInfo = "在高速公路上通过施工作业路段，不减速行驶" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4010, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_warnlines, strInfo = "在高速公路上骑、轧车行道分界线" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4204, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_seatbelts, strInfo = "在高速公路上行驶时，驾驶人未按规定使用安全带" });
            // 4301 and 4306 are the only KEY_lowspeed rows. Like the speeding rows, they use
            // MODE_A.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4301, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_lowspeed, strInfo = "驾驶设计最高时速低于70公里的机动车进入高速公路" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4306, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_lowspeed, strInfo = "在高速公路上正常情况下以低于规定最低时速行驶" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4311, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_overtake, strInfo = "在高速公路上不按规定超车" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4312, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_occupy, strInfo = "在高速公路上不按规定车道行驶" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4608, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_occupy, strInfo = "在高速公路遇交通拥堵，占用应急车道行驶" });
            // 4609 to 4612 are the highway <20% band. They carry the same KEY_highway |
            // KEY_excespeed value as 1628 to 1631, so keyType alone does not separate the two
            // groups.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4609, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车在高速公路超速<20％" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4610, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上货车在高速公路超速<20％" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4611, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "校车在高速公路超速<20％" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4612, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "危险物品运输车在高速公路超速<20％" });
            // 4613, 4614, 4704 and 4705 carry KEY_highway | KEY_park. They differ in mode: MODE_5
            // for the first two and MODE_3 for the last two.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4613, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_park, strInfo = "在高速公路行车道上停车" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4614, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_park, strInfo = "非紧急情况下在高速公路应急车道上停车" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4615, mode = EnforceMode.MODE_1, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway, strInfo = "低能见度气象条件下，驾驶机动车在高速公路上不按规定行驶" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4701, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_reverse, strInfo = "在高速公路上倒车" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4702, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_retrograde, strInfo = "在高速公路上逆行" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4703, mode = EnforceMode.MODE_4, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_turnround, strInfo = "在高速公路上穿越中央分隔带掉头" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4704, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_park, strInfo = "驾驶营运客车在高速公路行车道上停车" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4705, mode = EnforceMode.MODE_3, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_park, strInfo = "驾驶营运客车非紧急情况下在高速公路应急车道上停车" });
            // 4706 to 4709 begin the highway 20%~50% rows, each with KEY_highway | KEY_excespeed.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4706, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车在高速公路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4707, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上货车在高速公路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4708, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "校车在高速公路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4709, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "危险物品运输车在高速公路超速20%~50%" });
            // 4710 has the same strInfo and keyType as 4706, and 4711 matches 4707 in the same
            // way. Only fileType distinguishes these rows.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4710, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上客车在高速公路超速20%~50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4711, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "中型以上货车在高速公路超速20%~50%" });
            // 4712 and 4713 close the 4000 range. A lookup for any code between listed codes, such
            // as 4714, finds no row.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4712, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "校车在高速公路超速>50%" });
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 4713, mode = EnforceMode.MODE_A, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_highway | EnforceKeyType.KEY_excespeed, strInfo = "危险物品运输车在高速公路超速>50%" });
            // 6011 carries KEY_seatbelts alone, with MODE_4, which it shares only with 1090 and
            // 4703.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 6011, mode = EnforceMode.MODE_4, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_seatbelts, strInfo = "在除高速公路和城市快速路上行驶时，驾驶人未按规定使用安全带" });
            // 6023 is the last and highest code. Anything above it, like any code absent from this
            // list, makes GetEnforceKeyType return false.
            _enforceType.Add(new ENFORCE_TYPE_T() { fileType = 6023, mode = EnforceMode.MODE_5, obj1 = null, obj2 = null, keyType = EnforceKeyType.KEY_occupy, strInfo = "机动车不按规定车道行驶" });
        }

        /// <summary>
        /// 获取FileType对应的KeyType
        /// </summary>
        /// <param name="fileType"></param>
        /// <returns></returns>
        public bool GetEnforceKeyType(int fileType,ref EnforceKeyType type)
        {
            // Rebuilds the table if it is missing or empty, so the scan below never runs against
            // an empty list. After InitData the list always holds 96 entries.
            if (_enforceType == null || _enforceType.Count == 0)
            {
                // _enforceType is private and is assigned only by InitData, so after construction
                // it is already filled when this check runs. Rerunning InitData replaces the list
                // as a whole rather than appending to it.
                InitData();
            }
            // Returns the first entry with this code, or null when no entry has it. The search is
            // a linear scan over the whole list.
            ENFORCE_TYPE_T info = this._enforceType.Where(h => h.fileType == fileType).FirstOrDefault();
            // ENFORCE_TYPE_T is a class, so FirstOrDefault yields null on a miss, and this test
            // separates a hit from a miss.
            if (info != null)
            {
                // type is written only on a hit.
                type = info.keyType;
                // With code 1211 the caller receives KEY_intersection | KEY_park and true. With
                // 1018 it receives KEY_occupy and true.
                return true;
            }
            // On a miss, type keeps whatever value the caller passed in. Callers must check the
            // return value before using type. Codes not in the table, such as 0 or negative
            // numbers, always end here.
            return false;
        }
    }

    /// <summary>
    /// One row of the table, made of plain public fields with no validation. A default instance has
    /// fileType 0, which matches no entry.
    /// </summary>
    public class ENFORCE_TYPE_T
    {
        /// <summary>
        /// fileType is the only field GetEnforceKeyType compares, and it is matched with exact
        /// equality. Each value appears in one row of the table.
        /// </summary>
        public int fileType;
        /// <summary>
        /// Every row sets mode, but GetEnforceKeyType never returns it. Speeding and KEY_lowspeed
        /// rows use MODE_A; others range over MODE_1 to MODE_8.
        /// </summary>
        public EnforceMode mode;
        /// <summary>
        /// Set only to null in this file.
        /// </summary>
        public object obj1;
        /// <summary>
        /// Like obj1, obj2 is set only to null in this file.
        /// </summary>
        public object obj2;
        /// <summary>
        /// A flags value that may hold more than one category at once; see entries such as 1211 or
        /// 1243.
        /// </summary>
        public EnforceKeyType keyType;
        /// <summary>
        /// strInfo is not unique. 1090 and 1091, 1358 and 1622, 4706 and 4710, and 4707 and 4711
        /// each share a text, so it cannot identify a row.
        /// </summary>
        public string strInfo;
    }
}
