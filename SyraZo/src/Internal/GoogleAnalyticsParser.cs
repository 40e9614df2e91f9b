/*
 * Splits a raw byte array into named fields and returns them as IGoogleAnalyticsOneData items in a
 * fixed order. Parse chooses a layout only by the array's total length: lengths 0, 28, 34, 102,
 * 171, 172, 241, 242, 272 and 452 each have their own handling, and any other length is cut into
 * 8-byte "Unknown" chunks. Most layouts are chained: each field stores only its own length and a
 * link to the field before it, so its start offset is the sum of all earlier lengths. The 172- and
 * 452-byte layouts also pull interleaved bytes into new arrays, so those fields start at offset 0
 * of their own array. Contents copies its bytes through GetData each time it is read.
 */
using System;
using System.Collections.Generic;
namespace SyraZo.Internal
{
    /// <summary>
    /// GoogleAnalyticsDataのパーサクラス
    /// </summary>
    internal static class GoogleAnalyticsParser
    {
        /// <summary>
        /// One decoded field. Its position is not stored; it is derived from the chain of earlier
        /// fields, and its bytes are read from mData only when Contents is read.
        /// </summary>
        private class GoogleAnalyticsOneData : IGoogleAnalyticsOneData
        {
            public string Title { get; private set; }
            /// <summary>
            /// Each read copies the field's bytes out of mData with GetData and passes them, with
            /// 8, to LibraryUtils.ToHaxString. If the field runs past the end of mData, or mData is
            /// null, GetData gives null and that null is what gets passed on.
            /// </summary>
            public string Contents { get { return LibraryUtils.ToHaxString(GetData(mData, StartIndex, mLength), 8); } }

            /// <summary>
            /// A field with no predecessor starts at 0; otherwise it starts where the previous
            /// field ends. This walks the whole chain back to the head on every read, so the cost
            /// grows with the field's position in the list.
            /// </summary>
            int StartIndex { get { return mBeforeData == null ? 0 : mBeforeData.LastIndex; } }
            /// <summary>
            /// The exclusive end offset. For example, a 5-byte head field ends at 5, so a following
            /// 2-byte field covers offsets 5 and 6 and ends at 7.
            /// </summary>
            int LastIndex { get { return StartIndex + mLength;} }

            /// <summary>
            /// The buffer this field reads from. Chained fields share the caller's array by
            /// reference and are not copied here, so later changes to that array show up in
            /// Contents.
            /// </summary>
            readonly byte[] mData;
            /// <summary>
            /// Byte count of this field. Zero is allowed and gives an empty slice.
            /// </summary>
            readonly int mLength;
            /// <summary>
            /// The field directly before this one, or null for the first field. It must be the
            /// entry added to the list just before this one, or the offsets go out of step with the
            /// layout.
            /// </summary>
            readonly GoogleAnalyticsOneData mBeforeData;
            /// <summary>
            /// Only stores the arguments. No bounds are checked here; a range that overruns the
            /// data only shows up later, as a null from GetData when Contents is read.
            /// </summary>
            public GoogleAnalyticsOneData( byte[] data, string title, int length, GoogleAnalyticsOneData before = null )
            {
                Title = title;
                mData = data;
                mLength = length;
                mBeforeData = before;
            }
        }
        /// <summary>
        /// GoogleAnalyticsDataをデコードして返す
        /// </summary>
        /// <param name="data">GoogleAnalyticsData</param>
        /// <returns>リスト</returns>
        public static List<IGoogleAnalyticsOneData> Parse( byte[] data )
        {
            // Fields are appended in layout order with AddLast, and each parser reads
            // dst.Last.Value to find the predecessor of the next field.
            LinkedList<GoogleAnalyticsOneData> retList = new LinkedList<GoogleAnalyticsOneData>();

            // A null array is treated like an empty one, so it goes to the "No Data." case instead
            // of throwing.
            int Length = ( data == null ? 0 : data.Length );
            switch( Length )
            {
                // A single zero-length entry. Its data is the null or empty input itself, so
                // Contents slices 0 bytes from it.
                case 0: retList.AddLast( new GoogleAnalyticsOneData( data, "No Data.", 0 ) ); break;

                // Each listed length maps to one fixed layout whose field lengths add up exactly
                // to that length. For example, the 28-byte layout is 5+2+2+2+2+1+12+1+1.
                case 28: ParseOn28byte( data, retList ); break;                     // ブルートゥース非対応／FW v1.0 Rev.001 OK
                case 34: ParseOn34byte( data, retList ); break;                     // Bluetooth+GPSソーラー／FW v6.0 Rev.001 OK
                case 102: ParseOn102byte( data, retList ); break;                   // ブルートゥース非対応／FW v1.0 Rev.002 OK
                case 171: ParseOn171byte( data, retList ); break;                   // Bluetooth年月日曜／FW v3.0 Rev.002 OK
                case 172: ParseOn172byte( data, retList ); break;                   // Bluetoothメタルバンド／FW v3.0 Rev.005 OK
                case 241: ParseOn241byte( data, retList ); break;                   // Bluetoothメタルバンド／FW v3.0 Rev.008 OK
                case 242: ParseOn242byte( data, retList ); break;                   // Bluetoothメタルバンド／FW v3.0 Rev.009 OK
                case 272: ParseOn272byte( data, retList ); break;                   // Bluetoothアプリなし／FW v3.0 Rev.010 OK
                // The 452-byte input is handled by the method named for 450 bytes. Its last field
                // reads offsets 434 to 451, so the whole 452 bytes are used.
                case 452: ParseOn450byte( data, retList ); break;                   // Bluetoothアプリあり／FW v3.0 Rev.010 OK
                default:                                                            // まだ調査できてない分
                    // Holds the previous chunk so each new chunk is chained directly after it.
                    GoogleAnalyticsOneData Before = null;
                    // Steps through the input in 8-byte strides. A length of 20 gives chunks
                    // [0-7], [8-15] and [16-19].
                    for( int i = 0; i < Length; i += 8 )
                    {
                        // Only the final chunk can be shorter than 8. For a length of 20, at i =
                        // 16 this gives Min(4, 8) = 4.
                        var Length2 = Math.Min( Length - i, 8 );
                        // The title shows the chunk's inclusive byte range, i through i + Length2
                        // - 1.
                        var TmpData = new GoogleAnalyticsOneData
                        (
                            data,
                            "Unknown [" + i.ToString() + "-" + ( i + Length2 - 1 ).ToString() + "]",
                            Length2,
                            Before
                        );
                        retList.AddLast( TmpData );
                        // Advancing Before keeps each chunk's StartIndex equal to i, because the
                        // earlier chunks' lengths add up to i.
                        Before = TmpData;
                    }
                    break;
            }

            // The linked list is copied into a List in the same order, so callers see the fields
            // in layout order.
            return new List<IGoogleAnalyticsOneData>( retList );
        }
        /// <summary>
        /// A 28-byte layout of nine chained fields, starting at offset 0.
        /// </summary>
        private static void ParseOn28byte( byte[] data, LinkedList<GoogleAnalyticsOneData> dst )
        {
            // The head field has no predecessor, so it starts at offset 0 and covers bytes 0 to 4.
            dst.AddLast( new GoogleAnalyticsOneData( data, "[1-1] last_connection_date", 5 ) );
            // Every later field passes the entry just added as its predecessor, so these lines
            // must keep their order. Inserting, removing or resizing a field shifts the start of
            // every field after it.
            dst.AddLast( new GoogleAnalyticsOneData( data, "[2-1] auto_reception_count", 2, dst.Last.Value ) );
            dst.AddLast( new GoogleAnalyticsOneData( data, "[2-2] key_time_adjust_count", 2, dst.Last.Value ) );
            dst.AddLast( new GoogleAnalyticsOneData( data, "[2-3] key_connection_count", 2, dst.Last.Value ) );
            dst.AddLast( new GoogleAnalyticsOneData( data, "[2-4] find_me_count", 2, dst.Last.Value ) );
            dst.AddLast( new GoogleAnalyticsOneData( data, "[3-1] swap_city_count", 1, dst.Last.Value ) );
            dst.AddLast( new GoogleAnalyticsOneData( data, "[4-1] every_eight_hours_battery_log", 12, dst.Last.Value ) );
            dst.AddLast( new GoogleAnalyticsOneData( data, "[4-2] latest_battery_log", 1, dst.Last.Value ) );
            dst.AddLast( new GoogleAnalyticsOneData( data, "[4-3] heavy_load_monitoring_detection_count", 1, dst.Last.Value ) );
        }
        /// <summary>
        /// A 34-byte chained layout: 5+2+1+18+2+1+1+1+1+2 = 34. The bracketed prefixes in the
        /// titles are not in numeric order; the order of the lines alone sets the offsets.
        /// </summary>
        private static void ParseOn34byte( byte[] data, LinkedList<GoogleAnalyticsOneData> dst)
        {
            dst.AddLast(new GoogleAnalyticsOneData( data, "[1-1] last_connection_date", 5));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-1] auto_reception_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-7] heavy_load_monitoring_detection_count", 1, dst.Last.Value));
            // An 18-byte field covering offsets 8 to 25, after 5 + 2 + 1 bytes of earlier fields.
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-5] every_eight_hours_battery_log", 18, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-9] sleep_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[7-1] correct_time_on_watch_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[7-2] correct_city_on_watch_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[7-3] correct_dst_on_watch_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[7-4] swap_city_on_watch_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[7-5] phone_finder", 2, dst.Last.Value));
        }
        /// <summary>
        /// A 102-byte chained layout of fifteen fields. The 64-byte field is the largest, and the
        /// running total reaches 102 on the last field.
        /// </summary>
        private static void ParseOn102byte( byte[] data, LinkedList<GoogleAnalyticsOneData> dst )
        {
            dst.AddLast(new GoogleAnalyticsOneData( data, "[1-1] last_connection_date", 5));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-1] auto_reception_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-2] key_time_adjust_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-3] key_connection_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-4] find_me_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-1] sleep_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-2] swap_city_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-1] adjust_plus_output_count", 4, dst.Last.Value));
            // Starts at offset 20 (5+2+2+2+2+2+1+4) and ends at 84.
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-2] pulse_controller_level_history", 64, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-3] adjust_mode_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-4] crown_rotation_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-1] every_eight_hours_battery_log", 12, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-2] latest_battery_log", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-3] heavy_load_monitoring_detection_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-4] hand_recovery_count", 1, dst.Last.Value));
        }
        /// <summary>
        /// A 171-byte chained layout. The fields titled "[-] reserved" take part in the offset
        /// chain like any other field, so removing one would shift every field after it.
        /// </summary>
        private static void ParseOn171byte( byte[] data, LinkedList<GoogleAnalyticsOneData> dst )
        {
            dst.AddLast(new GoogleAnalyticsOneData( data, "[1-1] last_connection_date", 5));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-1] key_connection_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-1] latest_battery_log", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-1-1] latest_temperature_log", 1, dst.Last.Value));
            // Offset 9. This one byte sits between the 1-byte field at offset 8 and the 2-byte
            // field at offsets 10 to 11.
            dst.AddLast(new GoogleAnalyticsOneData( data, "[-] reserved", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-2] latest_power_generation_log", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-3] every_two_hours_battery_log", 12, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-3-1] every_two_hours_temperature_log", 12, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-4] every_two_hours_power_generation_log", 24, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-5] every_eight_hours_battery_log", 18, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-5-1] every_eight_hours_temperature_log", 18, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-6] every_eight_hours_power_generation_log", 36, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-7] heavy_load_monitoring_detection_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[-] reserved", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-9] sleep_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-1] auto_time_adjustment_log", 4, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-2] manual_time_adjustment_log", 30, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-3] time_adjustment_result_log", 1, dst.Last.Value));
        }
        /// <summary>
        /// Mixes two methods. The first 110 bytes are de-interleaved into new arrays, and the
        /// remaining 62 bytes are read as a chain that starts at offset 110. The total is 96 + 14 +
        /// 62 = 172.
        /// </summary>
        private static void ParseOn172byte( byte[] data, LinkedList<GoogleAnalyticsOneData> dst)
        {
            {
                // These three lists each collect one byte from every 4-byte record.
                List<byte> RecoverSystemLog = new List<byte>();
                List<byte> BleSystemLog = new List<byte>();
                List<byte> HeavyLoadOperationLog = new List<byte>();

                // The record stride. The loop bound pat * 12 * 2 = 96 gives 24 records at offsets
                // 0, 4, …, 92.
                int pat = 4;
                int i = 0;
                for( ; i < pat * 12 * 2; i += pat)
                {
                    // Bytes i+0, i+1 and i+2 of each record go to the three lists. Byte i+3 of
                    // each record is not read.
                    RecoverSystemLog.Add( data[i + 0] );
                    BleSystemLog.Add( data[i + 1] );
                    HeavyLoadOperationLog.Add( data[i + 2] );
                }
                
                // The new arrays hold only the collected bytes, so these fields are not chained
                // and start at offset 0 of their own 24-byte arrays.
                dst.AddLast(new GoogleAnalyticsOneData( RecoverSystemLog.ToArray(), "[A-10] recover_system_log", RecoverSystemLog.Count ));
                dst.AddLast(new GoogleAnalyticsOneData( BleSystemLog.ToArray(), "[A-11] ble_system_log", BleSystemLog.Count ));
                dst.AddLast(new GoogleAnalyticsOneData( HeavyLoadOperationLog.ToArray(), "[A-15] heavy_load_operation_log", HeavyLoadOperationLog.Count ));
            }
            {
                // Collects one byte from each 2-byte record in the 14 bytes after the first 96.
                List<byte> BleAutoTime = new List<byte>();

                int pat = 2;
                int i = 96;
                // Seven iterations read offsets 96, 98, …, 108. The odd offsets 97 to 109 are
                // skipped.
                for( ; i < 96 + pat * 7; i += pat)
                {
                    BleAutoTime.Add( data[i] );
                }
                dst.AddLast(new GoogleAnalyticsOneData( BleAutoTime.ToArray(), "[B-4] ble_autotime_trial_log", BleAutoTime.Count ));
            }
            {
                // The chained part of this layout has to start at offset 110, after the 96 + 14
                // bytes handled above.
                GoogleAnalyticsOneData then, before;
                {
                    int index = 96 + 14;
                    // A 110-byte placeholder with an empty title that is never added to dst. It
                    // only serves as a predecessor so the next field's StartIndex comes out as
                    // 110.
                    before = new GoogleAnalyticsOneData( data, "", index );
                    // Chaining to the placeholder puts this field at offset 110. It is added
                    // explicitly so that the dst.Last.Value calls below chain from it.
                    then = new GoogleAnalyticsOneData( data, "[C-2] latest_battery_log", 1, before );
                    dst.AddLast(then);
                    // From here on the fields chain normally: 111, 112, the reserved byte at 113,
                    // then 18-byte fields at 114, 132 and 150.
                    dst.AddLast(new GoogleAnalyticsOneData( data, "[C-3] latest_temperature_log", 1, dst.Last.Value));
                    dst.AddLast(new GoogleAnalyticsOneData( data, "[C-4] latest_power_generation_log", 1, dst.Last.Value));
                    dst.AddLast(new GoogleAnalyticsOneData( data, "[-] reserved", 1, dst.Last.Value));
                    dst.AddLast(new GoogleAnalyticsOneData( data, "[C-5] every_eight_hours_battery_log", 18, dst.Last.Value));
                    dst.AddLast(new GoogleAnalyticsOneData( data, "[C-6] every_eight_hours_temperature_log", 18, dst.Last.Value));
                    dst.AddLast(new GoogleAnalyticsOneData( data, "[C-7] every_eight_hours_power_generation_log", 18, dst.Last.Value));
                    dst.AddLast(new GoogleAnalyticsOneData( data, "[C-8] first_sleep_time_log", 2, dst.Last.Value));
                    // The last field covers offsets 170 to 171, which ends the 172-byte layout.
                    dst.AddLast(new GoogleAnalyticsOneData( data, "[C-9] sleep_time_log", 2, dst.Last.Value));
                }
            }
        }
        /// <summary>
        /// A 241-byte chained layout of twenty-one fields, starting at offset 0 like the other
        /// chained layouts.
        /// </summary>
        private static void ParseOn241byte( byte[] data, LinkedList<GoogleAnalyticsOneData> dst )
        {
            dst.AddLast(new GoogleAnalyticsOneData( data, "[1-1] last_connection_date", 5));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-1] key_connection_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-2] crown_rotation_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-1] adjust_plus_output_count", 4, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-2] pulse_controller_level_history", 64, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-3] adjust_mode_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-1] latest_battery_log", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-1-1] latest_temperature_log", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-2] latest_power_generation_log", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-3] every_two_hours_battery_log", 12, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-3-1] every_two_hours_temperature_log", 12, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-4] every_two_hours_power_generation_log", 24, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-5] every_eight_hours_battery_log", 18, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-5-1] every_eight_hours_temperature_log", 18, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-6] every_eight_hours_power_generation_log", 36, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-7] heavy_load_monitoring_detection_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-8] hand_recovery_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-9] sleep_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-1] auto_time_adjustment_log", 4, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-2] manual_time_adjustment_log", 30, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-3] time_adjustment_result_log", 1, dst.Last.Value));
        }
        /// <summary>
        /// A 242-byte chained layout. Compared with the 241-byte one, it lacks the two temperature
        /// fields and has a reserved byte at 211 followed by a 30-byte field at offsets 212 to 241.
        /// </summary>
        private static void ParseOn242byte( byte[] data, LinkedList<GoogleAnalyticsOneData> dst )
        {
            dst.AddLast(new GoogleAnalyticsOneData( data, "[1-1] last_connection_date", 5));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-1] key_connection_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-2] crown_rotation_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-1] adjust_plus_output_count", 4, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-2] pulse_controller_level_history", 64, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-3] adjust_mode_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-1] latest_battery_log", 1, dst.Last.Value));
            // A reserved byte at offset 79, in the slot that the 241- and 272-byte layouts use for
            // a temperature field.
            dst.AddLast(new GoogleAnalyticsOneData( data, "[-] reserved", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-2] latest_power_generation_log", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-3] every_two_hours_battery_log", 12, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-4] every_two_hours_power_generation_log", 24, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-5] every_eight_hours_battery_log", 18, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-6] every_eight_hours_power_generation_log", 36, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-7] heavy_load_monitoring_detection_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-8] hand_recovery_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-9] sleep_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-1] auto_time_adjustment_log", 4, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-2] manual_time_adjustment_log", 30, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-3] time_adjustment_result_log", 1, dst.Last.Value));
            // Offset 211. It keeps the following 30-byte field aligned at 212.
            dst.AddLast(new GoogleAnalyticsOneData( data, "[-] reserved", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[6-1] hand_position_detection_log", 30, dst.Last.Value));
        }
        /// <summary>
        /// A 272-byte chained layout. Its first twenty-one fields match the 241-byte layout, and it
        /// adds a reserved byte at 241 and a 30-byte field at offsets 242 to 271.
        /// </summary>
        private static void ParseOn272byte( byte[] data, LinkedList<GoogleAnalyticsOneData> dst )
        {
            dst.AddLast(new GoogleAnalyticsOneData( data, "[1-1] last_connection_date", 5));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-1] key_connection_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[2-2] crown_rotation_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-1] adjust_plus_output_count", 4, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-2] pulse_controller_level_history", 64, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[3-3] adjust_mode_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-1] latest_battery_log", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-1-1] latest_temperature_log", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-2] latest_power_generation_log", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-3] every_two_hours_battery_log", 12, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-3-1] every_two_hours_temperature_log", 12, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-4] every_two_hours_power_generation_log", 24, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-5] every_eight_hours_battery_log", 18, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-5-1] every_eight_hours_temperature_log", 18, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-6] every_eight_hours_power_generation_log", 36, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-7] heavy_load_monitoring_detection_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-8] hand_recovery_count", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[4-9] sleep_count", 2, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-1] auto_time_adjustment_log", 4, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-2] manual_time_adjustment_log", 30, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[5-3] time_adjustment_result_log", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[-] reserved", 1, dst.Last.Value));
            dst.AddLast(new GoogleAnalyticsOneData( data, "[6-1] hand_position_detection_log", 30, dst.Last.Value));
        }
        /// <summary>
        /// Reads the 452-byte input in three blocks: 384 bytes of 16-byte records, 8 bytes of
        /// 4-byte records, and 60 bytes at fixed offsets from 392. None of the results are chained,
        /// so every field starts at offset 0 of its own extracted array.
        /// </summary>
        private static void ParseOn450byte( byte[] data, LinkedList<GoogleAnalyticsOneData> dst )
        {
            {
                List<byte> SecondHandMovementPulseRate = new List<byte>();
                List<byte> MinuteHandMovementPulseRate = new List<byte>();
                List<byte> SecondHandCorrectionPulseRate = new List<byte>();
                List<byte> MinuteHandCorrectionPulseRate = new List<byte>();
                List<byte> FrequentPulseControllerLevelLog = new List<byte>();
                List<byte> SleepTimeLog = new List<byte>();
                List<byte> EveryTwoHoursBatteryLog = new List<byte>();
                List<byte> EveryTwoHoursTemperatureLog = new List<byte>();
                List<byte> EveryTwoHoursPowerGenerationLog = new List<byte>();
                List<byte> RecoverSystemLog = new List<byte>();
                List<byte> BleSystemLog = new List<byte>();
                List<byte> RadioWaveSystemLog = new List<byte>();
                List<byte> SecondHandPositionAutoDetectionLog = new List<byte>();
                List<byte> MinuteHandPositionAutoDetectionLog = new List<byte>();
                List<byte> HeavyLoadOperationLog = new List<byte>();
                List<byte> TideSystemLog = new List<byte>();

                // Every 16-byte record supplies one byte to each of the sixteen lists, with byte k
                // of the record going to list k.
                int pat = 16;
                int i = 0;
                // The bound 16 * 12 * 2 = 384 gives 24 records, so each list ends up with 24
                // bytes.
                for( ; i < pat * 12 * 2; i += pat)
                {
                    SecondHandMovementPulseRate.Add( data[i + 0] );
                    MinuteHandMovementPulseRate.Add( data[i + 1] );
                    SecondHandCorrectionPulseRate.Add( data[i + 2] );
                    MinuteHandCorrectionPulseRate.Add( data[i + 3] );
                    FrequentPulseControllerLevelLog.Add( data[i + 4] );
                    SleepTimeLog.Add( data[i + 5] );
                    EveryTwoHoursBatteryLog.Add( data[i + 6] );
                    EveryTwoHoursTemperatureLog.Add( data[i + 7] );
                    EveryTwoHoursPowerGenerationLog.Add( data[i + 8] );
                    RecoverSystemLog.Add( data[i + 9] );
                    BleSystemLog.Add( data[i + 10] );
                    RadioWaveSystemLog.Add( data[i + 11] );
                    SecondHandPositionAutoDetectionLog.Add( data[i + 12] );
                    MinuteHandPositionAutoDetectionLog.Add( data[i + 13] );
                    HeavyLoadOperationLog.Add( data[i + 14] );
                    TideSystemLog.Add( data[i + 15] );
                }
                // Each field is created from its own new array with its Count as the length, so
                // Contents returns exactly the bytes collected for that list.
                dst.AddLast(new GoogleAnalyticsOneData( SecondHandMovementPulseRate.ToArray(), "[A-1] second_hand_movement_pulse_rate", SecondHandMovementPulseRate.Count));
                dst.AddLast(new GoogleAnalyticsOneData( MinuteHandMovementPulseRate.ToArray(), "[A-2] minute_hand_movement_pulse_rate", MinuteHandMovementPulseRate.Count));
                dst.AddLast(new GoogleAnalyticsOneData( SecondHandCorrectionPulseRate.ToArray(), "[A-3] second_hand_correction_pulse_rate", SecondHandCorrectionPulseRate.Count));
                dst.AddLast(new GoogleAnalyticsOneData( MinuteHandCorrectionPulseRate.ToArray(), "[A-4] minute_hand_correction_pulse_rate", MinuteHandCorrectionPulseRate.Count));
                dst.AddLast(new GoogleAnalyticsOneData( FrequentPulseControllerLevelLog.ToArray(), "[A-5] frequent_pulse_controller_level_log", FrequentPulseControllerLevelLog.Count));
                dst.AddLast(new GoogleAnalyticsOneData( SleepTimeLog.ToArray(), "[A-6] sleep_time_log", SleepTimeLog.Count));
                dst.AddLast(new GoogleAnalyticsOneData( EveryTwoHoursBatteryLog.ToArray(), "[A-7] every_two_hours_battery_log", EveryTwoHoursBatteryLog.Count));
                dst.AddLast(new GoogleAnalyticsOneData( EveryTwoHoursTemperatureLog.ToArray(), "[A-8] every_two_hours_temperature_log", EveryTwoHoursTemperatureLog.Count));
                dst.AddLast(new GoogleAnalyticsOneData( EveryTwoHoursPowerGenerationLog.ToArray(), "[A-9] every_two_hours_power_generation_log", EveryTwoHoursPowerGenerationLog.Count));
                dst.AddLast(new GoogleAnalyticsOneData( RecoverSystemLog.ToArray(), "[A-10] recover_system_log", RecoverSystemLog.Count ));
                dst.AddLast(new GoogleAnalyticsOneData( BleSystemLog.ToArray(), "[A-11] ble_system_log", BleSystemLog.Count ));
                dst.AddLast(new GoogleAnalyticsOneData( RadioWaveSystemLog.ToArray(), "[A-12] radio_wave_system_log", RadioWaveSystemLog.Count ));
                dst.AddLast(new GoogleAnalyticsOneData( SecondHandPositionAutoDetectionLog.ToArray(), "[A-13] second_hand_position_auto_detection_log", SecondHandPositionAutoDetectionLog.Count));
                dst.AddLast(new GoogleAnalyticsOneData( MinuteHandPositionAutoDetectionLog.ToArray(), "[A-14] minute_hand_position_auto_detection_log", MinuteHandPositionAutoDetectionLog.Count));
                dst.AddLast(new GoogleAnalyticsOneData( HeavyLoadOperationLog.ToArray(), "[A-15] heavy_load_operation_log", HeavyLoadOperationLog.Count ));
                dst.AddLast(new GoogleAnalyticsOneData( TideSystemLog.ToArray(), "[A-16] tide_system_log", TideSystemLog.Count ));
            }
            {
                // Three lists fed from the 4-byte records that follow the 384-byte block.
                List<byte> BleTimeAdjustment24After = new List<byte>();
                List<byte> BleTimeAdjustment24Before = new List<byte>();
                List<byte> RadioWaveAutoTimeAdjustmentLog = new List<byte>();

                int pat = 4;
                int i = 384;
                // Two records, at 384 and 388. Bytes 384 to 386 and 388 to 390 are collected,
                // while 387 and 391 are not read.
                for( ; i < 384 + pat * 2; i += pat)
                {
                    BleTimeAdjustment24After.Add( data[i + 0] );
                    BleTimeAdjustment24Before.Add( data[i + 1] );
                    RadioWaveAutoTimeAdjustmentLog.Add( data[i + 2] );
                }
                dst.AddLast(new GoogleAnalyticsOneData( BleTimeAdjustment24After.ToArray(), "[B-1] ble_time_adjustment_24hour_after_log", BleTimeAdjustment24After.Count));
                dst.AddLast(new GoogleAnalyticsOneData( BleTimeAdjustment24Before.ToArray(), "[B-2] ble_time_adjustment_24hour_before_log", BleTimeAdjustment24Before.Count));
                dst.AddLast(new GoogleAnalyticsOneData( RadioWaveAutoTimeAdjustmentLog.ToArray(), "[B-3] radio_wave_auto_time_adjustment_log", RadioWaveAutoTimeAdjustmentLog.Count));
            }
            {
                // From offset 392, each field is copied out with GetData instead of being chained.
                // Its offset is written out directly as offset + n.
                int offset = 392;
                // If the input were shorter than offset + length, GetData would return null and
                // this field would get null data. With the 452-byte input that reaches this
                // method, every range fits.
                dst.AddLast(new GoogleAnalyticsOneData( GetData(data, offset + 0, 2), "[C-1] crown_rotation_count", 2));
                dst.AddLast(new GoogleAnalyticsOneData( GetData(data, offset + 2, 1), "[C-2] latest_battery_log", 1));
                dst.AddLast(new GoogleAnalyticsOneData( GetData(data, offset + 3, 1), "[C-3] latest_temperature_log", 1));
                dst.AddLast(new GoogleAnalyticsOneData( GetData(data, offset + 4, 1), "[C-4] latest_power_generation_log", 1));
                dst.AddLast(new GoogleAnalyticsOneData( GetData(data, offset + 5, 1), "[-] reserved", 1));
                dst.AddLast(new GoogleAnalyticsOneData( GetData(data, offset + 6, 18), "[C-5] every_eight_hours_battery_log", 18));
                dst.AddLast(new GoogleAnalyticsOneData( GetData(data, offset + 24, 18), "[C-6] every_eight_hours_temperature_log", 18));
                // This 18-byte field covers offsets 434 to 451, which accounts for all 452 bytes.
                dst.AddLast(new GoogleAnalyticsOneData( GetData(data, offset + 42, 18), "[C-7] every_eight_hours_power_generation_log", 18));
            }
        }
        /// <summary>
        /// Returns a new array holding length bytes copied from data starting at index. Returns
        /// null when data is null or too short. Each call allocates a new array, so callers can
        /// change the result without touching data.
        /// </summary>
        public static byte[] GetData( byte[] data, int index, int length )
        {
            // The range is rejected if it would run past the end. For example, index 10 with
            // length 5 needs at least 15 bytes. A zero length at index 0 passes for any non-null
            // array.
            if( data == null || data.Length < index + length )
            {
                return null;
            }

            // Array.Copy fills the new buffer, so the result is a separate array and not a view
            // into data.
            byte[] ret = new byte[length];
            Array.Copy( data, index, ret, 0, length );
            return ret;
        }
    }
}
