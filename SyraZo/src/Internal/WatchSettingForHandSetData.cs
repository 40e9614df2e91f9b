/*
 * Converts a list of hand-set commands to and from a length-prefixed byte array for the
 * HandSetSetting target. Value packs each entry of Commands into four bytes after a one-byte
 * length. The byte[] constructor parses the same layout back into Commands.
 */
using System;
using System.Collections.Generic;

namespace SyraZo.Internal
{
    /// <summary>
    /// 時計設定データ for 針の運針
    /// </summary>
    internal class WatchSettingForHandSetData : IWatchData
    {
        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.HandSetSetting;

        public byte[] Value
        {
            get
            {
                var commandList = Commands;
                var commandCount = commandList.Count;

                // Only one to four commands are accepted, so the packet is at most 17 bytes: 4 × 4
                // plus the length byte.
                if (commandCount < 1 || 4 < commandList.Count)
                {
                    throw new InvalidOperationException("Invalid HandSetCommand count. count=" + commandCount);
                }

                // Holds four bytes per command and excludes the leading length byte. For example,
                // three commands give 12, so the array is 13 bytes long.
                var lengthIncludingHeader = commandCount * 4;
                var data = new byte[lengthIncludingHeader + 1];
                var count = 0;

                data[count++] = (byte)lengthIncludingHeader;
                foreach (var command in commandList)
                {
                    var commandId = (int)command.CommandId;
                    var motorNum = command.MotorNum;
                    var motorCounter = command.Counter;

                    // Puts the motor number in the high nibble and the command id in the low
                    // nibble, keeping four bits of each. For example, motor 2 with id 5 gives
                    // 0x25.
                    data[count++] = (byte)(((motorNum << 4) & 0xF0) | (commandId & 0x0F));
                    // Writes the counter as 24 bits, low byte first, and drops any higher bits.
                    // For example, 0x012345 becomes 45 23 01.
                    data[count++] = (byte)((motorCounter) & 0xFF);
                    data[count++] = (byte)((motorCounter >> 8) & 0xFF);
                    data[count++] = (byte)((motorCounter >> 16) & 0xFF);
                }

                return data;
            }
        }

        public List<HandSetCommand> Commands { get; } = new List<HandSetCommand>();

        public WatchSettingForHandSetData()
        {
        }

        public WatchSettingForHandSetData(byte[] value)
        {
            if ((value == null) || (value.Length == 0))
            {
                throw new InvalidOperationException("Invalid HandSetCommand data . value is empty.");
            }

            var length = value[0];
            // A length of 0 passes and leaves Commands empty. Bytes past length + 1 are ignored.
            if ((length % 4 != 0) || (length + 1 > value.Length))
            {
                throw new InvalidOperationException("Invalid HandSetCommand data . length=" + value.Length + ", [0]=" + length);
            }

            var index = 1;
            // Each pass consumes four bytes. Because length is a multiple of 4, the loop ends
            // exactly at length + 1 without reading past it.
            while (index < length + 1)
            {
                var c1 = value[index++];
                var motorCommand = c1 & 0b00001111;
                var motorNumber = (c1 & 0b11110000) >> 4;
                var counter1 = value[index++];
                var counter2 = value[index++];
                var counter3 = value[index++];
                var counter = ((uint)(counter3 & 0xFF) << 16) | (uint)(counter2 & 0xFF) << 8 | (uint)(counter1 & 0xFF);

                // Enum.ToObject does not reject values that are missing from HandSetCommandId, so
                // any nibble 0 to 15 becomes a CommandId.
                Commands.Add(new HandSetCommand
                {
                    CommandId = (HandSetCommandId)Enum.ToObject(typeof(HandSetCommandId), motorCommand),
                    MotorNum = motorNumber,
                    Counter = counter,
                });
            }
        }
    }
}
