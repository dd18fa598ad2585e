/*
 * Converts between a flat byte buffer and a list of typed parameter objects, using the parameter
 * descriptions in ConfigurationSettings as the layout. ToModel reads each described parameter's
 * bits out of the buffer into fresh parameter instances, and ToBytes writes the parameters of a
 * Configuration back into a new zero-filled buffer of the configured length. Both directions share
 * the same rule: a parameter's value sits in byte Index, shifted left by Shift and limited by
 * Mask. Union parameters group sub-parameters whose Index is counted from the union's own start,
 * so both directions recurse into them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Caltedex.Core.Extensions;
using Caltedex.Core.Parameters;
using Caltedex.Parameters;

namespace Caltedex.Core.Configuration
{
    public class ConfigurationConverter
    {
        private readonly ConfigurationSettings _settings;

        public ConfigurationConverter(ConfigurationSettings settings)
        {
            _settings = settings;
        }

        public Configuration ToModel(byte[] rawData)
        {
            return new Configuration
            {
                Parameters = _settings.ParametersInfo
                    .Select(parameter => ToModel(rawData, parameter))
                    .ToArray()
            };
        }

        /// <summary>
        /// Builds a new parameter of the same concrete type, copying the layout metadata and
        /// filling Value from rawData. Because &gt;&gt; binds tighter than &amp;, the value is
        /// (byte &gt;&gt; Shift) &amp; Mask; for example, byte 0x58 with Shift 3 and Mask 0x07
        /// gives 0x0B &amp; 7 = 3.
        /// </summary>
        private static IParameter ToModel(IReadOnlyList<byte> rawData, IParameter parameter)
        {
            switch (parameter)
            {
                case BoolParameter boolParameter:
                    return new BoolParameter
                    {
                        Default = boolParameter.Default,
                        Enable = boolParameter.Enable,
                        Index = boolParameter.Index,
                        Mask = boolParameter.Mask,
                        Name = boolParameter.Name,
                        Shift = boolParameter.Shift,
                        Tag = boolParameter.Tag,
                        Value = (rawData[boolParameter.Index] >> boolParameter.Shift & boolParameter.Mask) != 0,
                        PropertyChangeTriggers = boolParameter.PropertyChangeTriggers
                    };
                case IntParameter intParameter:
                    return new IntParameter
                    {
                        Default = intParameter.Default,
                        Enable = intParameter.Enable,
                        Index = intParameter.Index,
                        Mask = intParameter.Mask,
                        Name = intParameter.Name,
                        Shift = intParameter.Shift,
                        MaxValue = intParameter.MaxValue,
                        MinValue = intParameter.MinValue,
                        Value = rawData[intParameter.Index] >> intParameter.Shift & intParameter.Mask,
                        Tag = intParameter.Tag,
                        PropertyChangeTriggers = intParameter.PropertyChangeTriggers
                    };
                case ComboParameter comboParameter:
                    return new ComboParameter
                    {
                        Default = comboParameter.Default,
                        Enable = comboParameter.Enable,
                        Index = comboParameter.Index,
                        Items = comboParameter.Items,
                        Mask = comboParameter.Mask,
                        Name = comboParameter.Name,
                        Shift = comboParameter.Shift,
                        Value = rawData[comboParameter.Index] >> comboParameter.Shift & comboParameter.Mask,
                        Tag = comboParameter.Tag,
                        PropertyChangeTriggers = comboParameter.PropertyChangeTriggers
                    };
                case UnionParameter unionParameter: {
                    // Sub-parameters are decoded against this slice rather than the full buffer,
                    // matching ToBytes, which writes them into a buffer of Length bytes.
                    var unionData = rawData.GetRange(unionParameter.Index, unionParameter.Length);
                    return new UnionParameter
                    {
                        Enable = unionParameter.Enable,
                        Index = unionParameter.Index,
                        Length = unionParameter.Length,
                        Name = unionParameter.Name,
                        Tag = unionParameter.Tag,
                        PropertyChangeTriggers = unionParameter.PropertyChangeTriggers,
                        Parameters = unionParameter.Parameters
                            .Select(x => ToModel(unionData, x))
                            .ToArray()
                    };
                }
                default:
                    throw new ArgumentException("Unknown parameter type.");
            }
        }

        public byte[] ToBytes(Configuration configuration)
        {
            // The buffer starts all zero and is only ever OR-ed into, so bits that no parameter
            // sets stay zero, and parameters sharing a byte combine their bits.
            var rawData = new byte[_settings.ConfigurationRawDataLength];

            foreach (var parameter in configuration.Parameters)
            {
                MapModelToBytes(parameter, rawData);
            }

            return rawData;
        }

        private static void MapModelToBytes(IParameter parameter, byte[] rawData)
        {
            switch (parameter)
            {
                case BoolParameter boolParameter:
                    if ((bool)boolParameter.Value)
                    {
                        // A false value writes nothing and relies on the zeroed buffer; a true one
                        // sets the whole Mask at Shift.
                        rawData[boolParameter.Index] |= (byte)(boolParameter.Mask << boolParameter.Shift);
                    }

                    break;
                case ComboParameter comboParameter:
                    rawData[comboParameter.Index] |=
                        (byte)((Convert.ToByte(comboParameter.Value) & comboParameter.Mask) << comboParameter.Shift);
                    break;
                case IntParameter intParameter:
                    rawData[intParameter.Index] |=
                        (byte)((Convert.ToByte(intParameter.Value) & intParameter.Mask) << intParameter.Shift);
                    break;
                case UnionParameter unionParameter:
                    var unionData = new byte[unionParameter.Length];

                    foreach (var internalParameter in unionParameter.Parameters)
                    {
                        MapModelToBytes(internalParameter, unionData);
                    }

                    // This copy replaces the whole union range rather than OR-ing it, so any bits
                    // already written there by earlier parameters are overwritten.
                    Array.Copy(unionData, 0, rawData, unionParameter.Index, unionParameter.Length);
                    break;
                default:
                    throw new NotSupportedException("The type is not supported.");
            }
        }
    }
}
