/*
 * Builds the factory default for a device configuration block. A static property assembles a fresh
 * ConfigurationSettings whose ParametersInfo is a tree of UnionParameter groups holding
 * BoolParameter, ComboParameter and IntParameter leaves. Groups are placed by Index and Length,
 * and leaves by Index, Mask and Shift within their group. Default, Value and Enable give each
 * node's starting state. Every node carries a Tag, and each PropertyChangeTrigger pairs an action
 * (Disable, Enable, Reset or HidetComboParameterValues) with a Value of the node whose Tag it
 * quotes. Most triggers quote the six direction flags of the first group, so those flags gate the
 * loop, UP and relay entries.
 */
using Caltedex.Core.Parameters;
using Caltedex.Parameters;
using System;
using System.Collections.Generic;

namespace Caltedex.Core.Configuration
{
    /// <summary>
    /// Pairs a block length with the parameter tree that describes that block. Both members are
    /// plain auto-properties with no checks, so whoever fills them must keep every top-level
    /// Index/Length range inside ConfigurationRawDataLength. Default keeps that rule: its last
    /// range ends exactly at 32. A newly constructed instance starts with length 0 and a null
    /// ParametersInfo until both are assigned.
    /// </summary>
    public class ConfigurationSettings
    {
        /// <summary>
        /// Длина блока конфигурации
        /// </summary>        
        public int ConfigurationRawDataLength { get; set; }


        /// <summary>
        /// Параметры конфигурации
        /// </summary>        
        public IParameter[] ParametersInfo { get; set; }


        /// <summary>
        /// Конфигурация оборудования по умолчанию
        /// </summary>        
        public static ConfigurationSettings Default
        {
            // There is no backing field, so every read runs this body and allocates a new tree.
            // That tree holds 100 parameter objects and 178 triggers, with new Items dictionaries
            // and Assignable lists. A caller may change Value or Enable on the result without
            // affecting any later read of Default, and two reads never share a parameter object.
            // The cost is that the whole tree is rebuilt on each access, so a caller that needs it
            // repeatedly should keep its own reference.
            get
            {
                // The object is filled by two statements rather than one initializer. Nothing
                // reads settings before the return, so the two assignments below could change
                // places without changing the result.
                var settings = new ConfigurationSettings();
                // This value must not fall below the end of the last top-level range. The relay
                // group starts at Index 16 with Length 16, and 16 + 16 = 32. Adding a group after
                // the relays, or lengthening one, means raising this number to the new end. Within
                // 0–31, units 14 and 15 are the only ones that no group claims.
                settings.ConfigurationRawDataLength = 32;
                // Five top-level groups in ascending Index order, by tag: наличие-модулей at 0
                // with Length 1, конфигурация-шлейфов at 1 with Length 6, конфигурация-уп at 7
                // with Length 6, конфигурация-системы at 13 with Length 1, and конфигурация-реле
                // at 16 with Length 16. Each range ends where the next one starts (0+1=1, 1+6=7,
                // 7+6=13). The one exception is the system group, which ends at 14 while the relay
                // group begins at 16.
                settings.ParametersInfo = new IParameter[]
                {
                    new UnionParameter()
                    {
                        // This one-unit group holds eight BoolParameters, all at Index 0 with Mask
                        // 0b00000001 and Shifts 0 through 7, one bit apiece, so its single unit is
                        // fully used. The six направление tags defined here are the strings most
                        // quoted by triggers in this file; no trigger quotes the two пульт tags.
                        // Triggers reach these flags only through the tag text, so renaming a flag
                        // means editing every trigger that repeats its tag.
                        Name = "Наличие модулей",
                        Tag = "наличие-модулей",
                        Index = 0,
                        Length = 1,
                        Enable = true,
                        Parameters = new IParameter[]
                        {
                            new BoolParameter()
                            {
                                // Read as a one-bit mask moved left by Shift, this flag is bit 0
                                // (value 1) and the eighth flag is bit 7 (value 128). With all
                                // eight true, as Value sets them, the packed unit is 0xFF = 255.
                                // Default and Value are both true, so no presence flag starts at
                                // false, the value that every Disable and Reset trigger quoting
                                // these tags is paired with.
                                Index = 0, Mask = 0b00000001, Shift = 0, Default = true, Enable = true, Value = true,
                                Name = "Направление 1", Tag = "наличие-модулей-направление-1",
                            },
                            new BoolParameter()
                            {
                                Index = 0, Mask = 0b00000001, Shift = 1, Default = true, Enable = true, Value = true,
                                Name = "Направление 2", Tag = "наличие-модулей-направление-2",
                            },
                            new BoolParameter()
                            {
                                Index = 0, Mask = 0b00000001, Shift = 2, Default = true, Enable = true, Value = true,
                                Name = "Направление 3", Tag = "наличие-модулей-направление-3",
                            },
                            new BoolParameter()
                            {
                                Index = 0, Mask = 0b00000001, Shift = 3, Default = true, Enable = true, Value = true,
                                Name = "Направление 4", Tag = "наличие-модулей-направление-4",
                            },
                            new BoolParameter()
                            {
                                Index = 0, Mask = 0b00000001, Shift = 4, Default = true, Enable = true, Value = true,
                                Name = "Направление 5", Tag = "наличие-модулей-направление-5",
                            },
                            new BoolParameter()
                            {
                                Index = 0, Mask = 0b00000001, Shift = 5, Default = true, Enable = true, Value = true,
                                Name = "Направление 6", Tag = "наличие-модулей-направление-6",
                            },
                            new BoolParameter()
                            {
                                Index = 0, Mask = 0b00000001, Shift = 6, Default = true, Enable = true, Value = true,
                                Name = "Основной пульт", Tag = "наличие-модулей-основной-пульт",
                            },
                            new BoolParameter()
                            {
                                Index = 0, Mask = 0b00000001, Shift = 7, Default = true, Enable = true, Value = true,
                                Name = "Дополнительный пульт", Tag = "наличие-модулей-дополнительный-пульт",
                            },
                        }
                    },
                    new UnionParameter()
                    {
                        Name = "Конфигурация шлейфов",
                        Length = 6,
                        Index = 1,
                        Enable = true,
                        Tag = "конфигурация-шлейфов",
                        Parameters = new IParameter[]
                        {
                            new UnionParameter()
                            {
                                // First of six one-unit subgroups in the six-unit loop group;
                                // their Indexes 0–5 exactly cover the parent's Length 6. Each
                                // subgroup holds two four-bit ComboParameters for one direction
                                // and quotes only that direction's presence tag. So subgroup N is
                                // tied to the flag at Shift N−1 of the presence group, and
                                // subgroup Index equals that Shift.
                                Name = "Направление 1",
                                Tag = "конфигурация-шлейфов-направление-1",
                                Length = 1,
                                Index = 0,
                                Enable = true,
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // The two triggers quote the same tag with opposite
                                        // Values: Disable is paired with false and Enable with
                                        // true. Between them, both values that
                                        // наличие-модулей-направление-1 can hold have an entry.
                                        // Removing the Enable half would leave true with no action
                                        // listed for this subgroup.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-1",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-1",
                                        Value = true,
                                    }
                                },
                                Parameters = new IParameter[]
                                {
                                    new ComboParameter()
                                    {
                                        // Mask 0b00001111 admits values 0–15, of which Items names
                                        // 0–9; Default and Value are both 0, the first key. This
                                        // combo at Shift 0 and Шлейф 2 at Shift 4 share Index 0.
                                        // Read as a mask followed by a left shift, they occupy
                                        // bits 0–3 and 4–7 of one unit with no overlap. Each of
                                        // the twelve loop combos builds its own Items dictionary,
                                        // so changing one list leaves the others unchanged.
                                        Name = "Шлейф 1",
                                        Tag = "конфигурация-шлейфов-направление-1-шлейф-1",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Shift = 0,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        Enable = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // This leaf lists only a Reset paired with false. It
                                                // quotes the direction-1 presence flag directly, not
                                                // the enclosing subgroup's own tag
                                                // конфигурация-шлейфов-направление-1. The
                                                // Disable/Enable pair for this direction sits on the
                                                // parent union; the leaf adds only the Reset entry.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            }
                                        },
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Шлейф 2",
                                        Tag = "конфигурация-шлейфов-направление-1-шлейф-2",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 4,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Шлейф 2 differs from Шлейф 1 only in its tag and
                                                // its Shift of 4. Worked example, with Shift taken
                                                // as a left shift: Шлейф 1 = 2 and Шлейф 2 = 5 pack
                                                // as (5 << 4) | 2 = 80 + 2 = 82, or 0x52. Its Reset
                                                // entry quotes the same flag as Шлейф 1, so both
                                                // loops of a direction answer to one presence bit.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            }
                                        },
                                    },
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 2",
                                Tag = "конфигурация-шлейфов-направление-2",
                                Length = 1,
                                Index = 1,
                                Enable = true,
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // This is the same Disable/Enable pair as direction 1, but
                                        // it quotes наличие-модулей-направление-2, the flag at
                                        // Shift 1 of the presence group. The digit in the quoted
                                        // tag is the only thing that binds this subgroup to its
                                        // direction. Changing that digit would tie the subgroup to
                                        // another direction's flag, while its own tag
                                        // конфигурация-шлейфов-направление-2 stayed the same.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-2",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-2",
                                        Value = true,
                                    }
                                },
                                Parameters = new IParameter[]
                                {
                                    new ComboParameter()
                                    {
                                        // Index 0 counts inside the direction-2 subgroup, whose
                                        // own Index is 1, just as direction 1's combos count
                                        // inside a subgroup at Index 0. Items carries ten keys,
                                        // 0–9. A Value from 10 to 15 would still fit the four-bit
                                        // Mask but would match no label.
                                        Name = "Шлейф 1",
                                        Tag = "конфигурация-шлейфов-направление-2-шлейф-1",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Shift = 0,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        Enable = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-2. Here Value is the
                                                // bool false, matching the bool Value of the quoted
                                                // BoolParameter. The relay triggers further down
                                                // pass ints instead, because the ComboParameters
                                                // they quote hold integer keys.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            }
                                        },
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Шлейф 2",
                                        Tag = "конфигурация-шлейфов-направление-2-шлейф-2",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 4,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Upper-nibble partner of direction-2 Шлейф 1,
                                                // quoting the same presence flag for its Reset. The
                                                // tag suffix -шлейф-2 and Shift 4 go together in
                                                // every direction. If only the Shift were changed to
                                                // 0, both direction-2 combos would claim bits 0–3 of
                                                // the same unit.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            }
                                        },
                                    },
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 3",
                                Tag = "конфигурация-шлейфов-направление-3",
                                Length = 1,
                                Index = 2,
                                Enable = true,
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // Direction 3 sits at subgroup Index 2 and quotes the
                                        // presence flag at Shift 2. This follows the rule used by
                                        // all six loop subgroups: subgroup Index = presence Shift
                                        // = direction number − 1. Checking a new or moved subgroup
                                        // against that rule shows at once whether its tag names
                                        // the right direction.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-3",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-3",
                                        Value = true,
                                    }
                                },
                                Parameters = new IParameter[]
                                {
                                    new ComboParameter()
                                    {
                                        // Default 0 and Value 0 select the first Items key, so a
                                        // fresh tree starts with both direction-3 loops at key 0.
                                        // Direction-3 Шлейф 1 and Шлейф 2 pack into the unit at
                                        // subgroup Index 2; with both at 0, that unit's packed
                                        // value is 0.
                                        Name = "Шлейф 1",
                                        Tag = "конфигурация-шлейфов-направление-3-шлейф-1",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Shift = 0,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        Enable = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-3. The direction digit
                                                // appears twice in this leaf, once in its own tag
                                                // and once in the quoted one, and both must read 3
                                                // for the leaf to follow its own direction's flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            }
                                        },
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Шлейф 2",
                                        Tag = "конфигурация-шлейфов-направление-3-шлейф-2",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 4,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-3 Шлейф 2 occupies bits 4–7 of the
                                                // subgroup's unit. Example: Value 9, the largest
                                                // labelled key, gives 9 << 4 = 144 when Шлейф 1 is
                                                // 0. Its Reset entry quotes the direction-3 flag,
                                                // the same flag the subgroup's Disable/Enable pair
                                                // quotes.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            }
                                        },
                                    },
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 4",
                                Tag = "конфигурация-шлейфов-направление-4",
                                Length = 1,
                                Index = 3,
                                Enable = true,
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // Direction 4 sits at subgroup Index 3 and quotes the
                                        // presence flag at Shift 3, whose value is 8 when set. The
                                        // two entries again cover both boolean Values: Disable on
                                        // false and Enable on true.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-4",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-4",
                                        Value = true,
                                    }
                                },
                                Parameters = new IParameter[]
                                {
                                    new ComboParameter()
                                    {
                                        // Direction-4 Шлейф 1 occupies bits 0–3. Example: Value 4
                                        // gives 4 << 0 = 4; with Шлейф 2 at 7, the unit becomes (7
                                        // << 4) | 4 = 112 + 4 = 116. Items keys and Mask must
                                        // change together, since a key above 15 would not fit in
                                        // the four bits that Mask 0b00001111 allows.
                                        Name = "Шлейф 1",
                                        Tag = "конфигурация-шлейфов-направление-4-шлейф-1",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Shift = 0,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        Enable = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-4. Every loop-combo
                                                // trigger has the same four fields: Action, Property
                                                // = Value, Tag and Value. Only the direction digit
                                                // in Tag changes from one subgroup to the next.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            }
                                        },
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Шлейф 2",
                                        Tag = "конфигурация-шлейфов-направление-4-шлейф-2",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 4,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset for direction-4 Шлейф 2. In each loop
                                                // subgroup, both combos quote the same flag as the
                                                // subgroup's own Disable/Enable pair. So all three
                                                // of a direction's trigger holders, one union and
                                                // two leaves, name a single tag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            }
                                        },
                                    },
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 5",
                                Tag = "конфигурация-шлейфов-направление-5",
                                Length = 1,
                                Index = 4,
                                Enable = true,
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // Direction 5 sits at subgroup Index 4 and is tied to the
                                        // presence flag at Shift 4, whose value is 16 when set.
                                        // Its Disable/Enable pair follows the same false/true
                                        // split as the other loop subgroups.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-5",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-5",
                                        Value = true,
                                    }
                                },
                                Parameters = new IParameter[]
                                {
                                    new ComboParameter()
                                    {
                                        // Direction-5 Шлейф 1 at Shift 0, with Default and Value
                                        // both 0. Its Items dictionary is a separate instance
                                        // holding the same ten labels as every other loop combo.
                                        // Changing the labels for all loops means editing all
                                        // twelve copies.
                                        Name = "Шлейф 1",
                                        Tag = "конфигурация-шлейфов-направление-5-шлейф-1",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Shift = 0,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        Enable = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-5, the flag at Shift 4
                                                // of the presence group. The Tag is quoted here, not
                                                // this leaf's own tag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            }
                                        },
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Шлейф 2",
                                        Tag = "конфигурация-шлейфов-направление-5-шлейф-2",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 4,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-5 Шлейф 2 at Shift 4. Example: Value 1
                                                // gives 1 << 4 = 16 in the unit at subgroup Index 4.
                                                // Its Reset quotes the same direction-5 flag as its
                                                // sibling.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            }
                                        },
                                    },
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 6",
                                Tag = "конфигурация-шлейфов-направление-6",
                                Length = 1,
                                Index = 5,
                                Enable = true,
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // Direction 6, the last loop subgroup, sits at Index 5,
                                        // the final unit that the parent's Length 6 allows. It
                                        // quotes the presence flag at Shift 5, whose value is 32
                                        // when set. A seventh subgroup would need Index 6 and a
                                        // parent Length of 7. The parent would then end at 1 + 7 =
                                        // 8, overlapping the UP group that starts at 7.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-6",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-6",
                                        Value = true,
                                    }
                                },
                                Parameters = new IParameter[]
                                {
                                    new ComboParameter()
                                    {
                                        // Direction-6 Шлейф 1 occupies bits 0–3, with Default 0
                                        // and Items keys 0–9, the same layout as the other eleven
                                        // loop combos.
                                        Name = "Шлейф 1",
                                        Tag = "конфигурация-шлейфов-направление-6-шлейф-1",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Shift = 0,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        Enable = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-6, the flag on bit 5
                                                // of the presence unit.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            }
                                        },
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Шлейф 2",
                                        Tag = "конфигурация-шлейфов-направление-6-шлейф-2",
                                        Index = 0,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 4,
                                        Mask = 0b00001111,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "не используется" },
                                            { 1, "ЛТИ" },
                                            { 2, "ТПИМД класс A2" },
                                            { 3, "ТПИМД класс A3" },
                                            { 4, "ТПИМД класс B" },
                                            { 5, "ТПИМД класс C" },
                                            { 6, "ТПИМД класс D" },
                                            { 7, "ТПИМД класс E" },
                                            { 8, "ТПИМД класс F" },
                                            { 9, "ТПИМД класс G" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset for direction-6 Шлейф 2, the last loop
                                                // entry. With it, the twelve loop combos are tied
                                                // two by two to the six direction flags, and no loop
                                                // entry quotes either пульт flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            }
                                        },
                                    },
                                },
                            },
                        }
                    },
                    new UnionParameter()
                    {
                        Name = "Конфигурация УП",
                        Index = 7,
                        Length = 6,
                        Enable = true,
                        Tag = "конфигурация-уп",
                        Parameters = new IParameter[]
                        {
                            new UnionParameter()
                            {
                                // The UP group has six one-unit subgroups at Index 0–5 inside a
                                // parent at Index 7 with Length 6, laid out like the loop group.
                                // Each subgroup packs three leaves into one unit: a count on bits
                                // 0–3, a current choice on bits 4–5 and an МЗУП flag on bit 7,
                                // leaving bit 6 unused. PropertyChangeTriggers is written after
                                // Parameters here, but it holds the same Disable/Enable pair as
                                // the loop subgroups.
                                Name = "Направление 1",
                                Tag = "конфигурация-уп-направление-1",
                                Index = 0,
                                Length = 1,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new IntParameter()
                                    {
                                        // Mask 0b00001111 would encode 0–15, but MinValue 0 and
                                        // MaxValue 2 declare only 0, 1 or 2. Default and Value of
                                        // 0 start every direction with a count of 0. The count's
                                        // Reset, like its siblings', is paired with false of this
                                        // direction's presence flag.
                                        Name = "Количество УП",
                                        Tag = "конфигурация-уп-направление-1-количество-уп",
                                        Index = 0, Shift = 0, Mask = 0b00001111, MaxValue = 2, MinValue = 0, Default = 0, Enable = true, Value = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of the direction-1 flag.
                                                // The same entry appears on all three UP leaves of
                                                // this subgroup, so each leaf lists its own Reset
                                                // alongside the subgroup's Disable/Enable pair.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Ток запуска УП",
                                        Tag = "конфигурация-уп-направление-1-ток-запуска-уп",
                                        Index = 0,
                                        Mask = 0b00000011,
                                        Shift = 4,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "0.48A" },
                                            { 1, "0.84A" },
                                            { 2, "1.17A" },
                                            { 3, "1.51A" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // A two-bit current field at Shift 4, covering bits
                                                // 4–5. Items names all four keys, 0–3, that Mask
                                                // 0b00000011 can hold, so every encodable value has
                                                // a label. Example: key 3 gives 3 << 4 = 48 in the
                                                // unit. This Reset is paired with false of the
                                                // direction-1 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Наличие внешнего МЗУП",
                                        Index = 0, Mask = 0b00000001, Shift = 7, Default = false, Value = false, Enable = true,
                                        Tag = "конфигурация-уп-направление-1-наличие-внешнего-мзуп",
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // The МЗУП flag on bit 7, value 128 when set;
                                                // Default and Value are false. Worked packing for
                                                // this unit: count 2, current key 3 and the flag set
                                                // give 2 | (3 << 4) | (1 << 7) = 2 + 48 + 128 = 178,
                                                // or 0xB2.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            }
                                        }
                                    },
                                },
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // The direction-1 UP subgroup's Disable/Enable pair, on
                                        // false and true of the same flag that the loop subgroup
                                        // at Index 0 quotes. So one presence bit governs entries
                                        // in two groups, and a tag change must be made in both.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-1",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-1",
                                        Value = true,
                                    }
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 2",
                                Tag = "конфигурация-уп-направление-2",
                                Index = 1,
                                Length = 1,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new IntParameter()
                                    {
                                        // Direction-2 count: bits 0–3, declared range 0–2, at
                                        // Index 0 of the subgroup whose own Index is 1 within the
                                        // UP group.
                                        Name = "Количество УП",
                                        Tag = "конфигурация-уп-направление-2-количество-уп",
                                        Index = 0, Shift = 0, Mask = 0b00001111, MaxValue = 2, MinValue = 0, Default = 0, Enable = true, Value = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-2, the flag at Shift
                                                // 1, value 2 when set.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Ток запуска УП",
                                        Tag = "конфигурация-уп-направление-2-ток-запуска-уп",
                                        Index = 0,
                                        Mask = 0b00000011,
                                        Shift = 4,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "0.48A" },
                                            { 1, "0.84A" },
                                            { 2, "1.17A" },
                                            { 3, "1.51A" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-2 current field, bits 4–5. Example: key
                                                // 1 gives 1 << 4 = 16, and with count 2 the unit is
                                                // 18. Its Reset is paired with false of the
                                                // direction-2 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Наличие внешнего МЗУП",
                                        Index = 0, Mask = 0b00000001, Shift = 7, Default = false, Value = false, Enable = true,
                                        Tag = "конфигурация-уп-направление-2-наличие-внешнего-мзуп",
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-2 МЗУП flag on bit 7, starting false.
                                                // Its Reset is paired with false of the direction-2
                                                // flag, like the other two leaves of this subgroup.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            }
                                        }
                                    },
                                },
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // Disable on false and Enable on true of
                                        // наличие-модулей-направление-2, the flag at Shift 1 of
                                        // the presence group, matching this subgroup's Index 1.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-2",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-2",
                                        Value = true,
                                    }
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 3",
                                Tag = "конфигурация-уп-направление-3",
                                Index = 2,
                                Length = 1,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new IntParameter()
                                    {
                                        // Direction-3 count at subgroup Index 2. MaxValue 2 needs
                                        // only two bits, but the Mask keeps four, so the current
                                        // field still starts at Shift 4 rather than 2.
                                        Name = "Количество УП",
                                        Tag = "конфигурация-уп-направление-3-количество-уп",
                                        Index = 0, Shift = 0, Mask = 0b00001111, MaxValue = 2, MinValue = 0, Default = 0, Enable = true, Value = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-3, value 4 when that
                                                // flag is set.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Ток запуска УП",
                                        Tag = "конфигурация-уп-направление-3-ток-запуска-уп",
                                        Index = 0,
                                        Mask = 0b00000011,
                                        Shift = 4,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "0.48A" },
                                            { 1, "0.84A" },
                                            { 2, "1.17A" },
                                            { 3, "1.51A" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-3 current field. Default 0 selects the
                                                // first of the four keys, and the value it packs is
                                                // 0 << 4 = 0. Its Reset quotes the direction-3 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Наличие внешнего МЗУП",
                                        Index = 0, Mask = 0b00000001, Shift = 7, Default = false, Value = false, Enable = true,
                                        Tag = "конфигурация-уп-направление-3-наличие-внешнего-мзуп",
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-3 МЗУП flag, with Reset paired with
                                                // false of the direction-3 flag. Setting it alone
                                                // gives the unit the value 128.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            }
                                        }
                                    },
                                },
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // Direction-3 pair: Disable on false and Enable on true,
                                        // quoting the flag at Shift 2, in line with subgroup Index
                                        // 2.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-3",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-3",
                                        Value = true,
                                    }
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 4",
                                Tag = "конфигурация-уп-направление-4",
                                Index = 3,
                                Length = 1,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new IntParameter()
                                    {
                                        // Direction-4 count at subgroup Index 3. Example: count 1
                                        // with the other two fields at 0 gives the unit the value
                                        // 1.
                                        Name = "Количество УП",
                                        Tag = "конфигурация-уп-направление-4-количество-уп",
                                        Index = 0, Shift = 0, Mask = 0b00001111, MaxValue = 2, MinValue = 0, Default = 0, Enable = true, Value = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-4, value 8 when that
                                                // flag is set.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Ток запуска УП",
                                        Tag = "конфигурация-уп-направление-4-ток-запуска-уп",
                                        Index = 0,
                                        Mask = 0b00000011,
                                        Shift = 4,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "0.48A" },
                                            { 1, "0.84A" },
                                            { 2, "1.17A" },
                                            { 3, "1.51A" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-4 current field. Example: key 2 gives 2
                                                // << 4 = 32. Its Reset quotes the direction-4 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Наличие внешнего МЗУП",
                                        Index = 0, Mask = 0b00000001, Shift = 7, Default = false, Value = false, Enable = true,
                                        Tag = "конфигурация-уп-направление-4-наличие-внешнего-мзуп",
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-4 МЗУП flag on bit 7, with Reset paired
                                                // with false of the direction-4 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            }
                                        }
                                    },
                                },
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // Direction-4 pair: Disable on false and Enable on true,
                                        // quoting the flag at Shift 3.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-4",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-4",
                                        Value = true,
                                    }
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 5",
                                Tag = "конфигурация-уп-направление-5",
                                Index = 4,
                                Length = 1,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new IntParameter()
                                    {
                                        // Direction-5 count at subgroup Index 4. The value 2, the
                                        // declared maximum, occupies bit 1 only.
                                        Name = "Количество УП",
                                        Tag = "конфигурация-уп-направление-5-количество-уп",
                                        Index = 0, Shift = 0, Mask = 0b00001111, MaxValue = 2, MinValue = 0, Default = 0, Enable = true, Value = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-5, value 16 when that
                                                // flag is set.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Ток запуска УП",
                                        Tag = "конфигурация-уп-направление-5-ток-запуска-уп",
                                        Index = 0,
                                        Mask = 0b00000011,
                                        Shift = 4,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "0.48A" },
                                            { 1, "0.84A" },
                                            { 2, "1.17A" },
                                            { 3, "1.51A" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-5 current field with four labelled keys.
                                                // Example: with every field at its largest value
                                                // (count 2, key 3, flag set), the unit reads 178.
                                                // Its Reset quotes the direction-5 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Наличие внешнего МЗУП",
                                        Index = 0, Mask = 0b00000001, Shift = 7, Default = false, Value = false, Enable = true,
                                        Tag = "конфигурация-уп-направление-5-наличие-внешнего-мзуп",
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-5 МЗУП flag, with Reset paired with
                                                // false of the direction-5 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            }
                                        }
                                    },
                                },
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // Direction-5 pair: Disable on false and Enable on true,
                                        // quoting the flag at Shift 4.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-5",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-5",
                                        Value = true,
                                    }
                                },
                            },
                            new UnionParameter()
                            {
                                Name = "Направление 6",
                                Tag = "конфигурация-уп-направление-6",
                                Index = 5,
                                Length = 1,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new IntParameter()
                                    {
                                        // Direction-6 count at subgroup Index 5, the last unit of
                                        // the UP group. The parent ends at 7 + 6 = 13, exactly
                                        // where the system group begins.
                                        Name = "Количество УП",
                                        Tag = "конфигурация-уп-направление-6-количество-уп",
                                        Index = 0, Shift = 0, Mask = 0b00001111, MaxValue = 2, MinValue = 0, Default = 0, Enable = true, Value = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset paired with false of
                                                // наличие-модулей-направление-6, value 32 when that
                                                // flag is set.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Ток запуска УП",
                                        Tag = "конфигурация-уп-направление-6-ток-запуска-уп",
                                        Index = 0,
                                        Mask = 0b00000011,
                                        Shift = 4,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "0.48A" },
                                            { 1, "0.84A" },
                                            { 2, "1.17A" },
                                            { 3, "1.51A" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-6 current field, bits 4–5, with its
                                                // Reset quoting the direction-6 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            }
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Наличие внешнего МЗУП",
                                        Index = 0, Mask = 0b00000001, Shift = 7, Default = false, Value = false, Enable = true,
                                        Tag = "конфигурация-уп-направление-6-наличие-внешнего-мзуп",
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Direction-6 МЗУП flag, with Reset paired with
                                                // false of the direction-6 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            }
                                        }
                                    },
                                },
                                PropertyChangeTriggers = new PropertyChangeTrigger[]
                                {
                                    new PropertyChangeTrigger()
                                    {
                                        // Direction-6 pair: Disable on false and Enable on true,
                                        // quoting the flag at Shift 5. After this pair, all
                                        // eighteen UP leaves and six UP subgroups are tied to the
                                        // six direction flags.
                                        Action = TriggerActionType.Disable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-6",
                                        Value = false,
                                    },
                                    new PropertyChangeTrigger()
                                    {
                                        Action = TriggerActionType.Enable,
                                        Property = TriggerPropertyType.Value,
                                        Tag = "наличие-модулей-направление-6",
                                        Value = true,
                                    }
                                },
                            },
                        }
                    },
                    new UnionParameter()
                    {
                        Name = "Конфигурация системы",
                        Tag = "конфигурация-системы",
                        Enable = true,
                        Index = 13,
                        Length = 1,
                        Parameters = new IParameter[]
                        {
                            new BoolParameter()
                            {
                                // The only leaf of a one-unit group at Index 13: a flag on bit 0,
                                // Default and Value false, leaving the unit's other seven bits
                                // unused. It lists no triggers, and no trigger in the tree quotes
                                // its tag, so nothing here links it to any other parameter.
                                Name = "Режим энергосбережения",
                                Index = 0, Mask = 0b00000001, Shift = 0, Default = false, Value = false, Enable = true,
                                Tag = "конфигурация-системы-режим-энергосбережения",
                            }
                        }
                    },
                    new UnionParameter()
                    {
                        Name = "Конфигурация реле",
                        Tag = "конфигурация-реле",
                        Index = 16,
                        Length = 16,
                        Enable = true,
                        Parameters = new IParameter[]
                        {
                            new UnionParameter()
                            {
                                // The relay group at Index 16, Length 16, holds four four-unit
                                // subgroups at Index 0, 4, 8 and 12, covering units 0–15 with no
                                // gap. Each subgroup uses its unit 0 for six МСТ flags on bits 0–5
                                // and unit 1 for the signal combo (bits 0–2) and activation-type
                                // combo (bits 3–4). Unit 2 holds an 8-bit threshold and unit 3 an
                                // 8-bit delay.
                                Name = "Реле 1",
                                Tag = "конфигурация-реле-реле-1",
                                Index = 0,
                                Length = 4,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new BoolParameter()
                                    {
                                        // Six МСТ flags at Index 0, Shifts 0–5, one per direction.
                                        // МСТ-N quotes presence tag N and sits at the same bit
                                        // position N−1 as that presence flag. Example: МСТ-3 is at
                                        // Shift 2 and quotes наличие-модулей-направление-3, also
                                        // at Shift 2.
                                        Name = "Учитывать состояние МСТ-1",
                                        Tag = "конфигурация-реле-реле-1-учитывать-состояние-мст-1",
                                        Index = 0,
                                        Shift = 0,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // The enclosing relay subgroup lists no triggers, so
                                                // each МСТ leaf carries all three entries itself:
                                                // Reset and Disable on false, Enable on true. Two
                                                // entries share Value false, so that presence value
                                                // has two actions attached, while true has one.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-2",
                                        Tag = "конфигурация-реле-реле-1-учитывать-состояние-мст-2",
                                        Index = 0,
                                        Shift = 1,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-2 on bit 1 quotes
                                                // наличие-модулей-направление-2, also on bit 1. It
                                                // has the same Reset, Disable and Enable entries as
                                                // МСТ-1, with only the digit changed.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-3",
                                        Tag = "конфигурация-реле-реле-1-учитывать-состояние-мст-3",
                                        Index = 0,
                                        Shift = 2,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-3 on bit 2, value 4 when set, quotes the
                                                // direction-3 flag with the same three entries:
                                                // Reset and Disable on false, Enable on true.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-4",
                                        Tag = "конфигурация-реле-реле-1-учитывать-состояние-мст-4",
                                        Index = 0,
                                        Shift = 3,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-4 on bit 3 quotes the direction-4 flag. The
                                                // digits in its own tag, in the quoted tag and the
                                                // Shift of 3 must all agree for the leaf to follow
                                                // the right direction.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-5",
                                        Tag = "конфигурация-реле-реле-1-учитывать-состояние-мст-5",
                                        Index = 0,
                                        Shift = 4,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-5 on bit 4, value 16 when set, quotes the
                                                // direction-5 flag with the same three entries as
                                                // its siblings.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-6",
                                        Tag = "конфигурация-реле-реле-1-учитывать-состояние-мст-6",
                                        Index = 0,
                                        Shift = 5,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-6 on bit 5 quotes the direction-6 flag. Bits 6
                                                // and 7 of this unit carry no parameter. Example:
                                                // with all six МСТ flags set, the unit reads
                                                // 0b00111111 = 63.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Включено если",
                                        Tag = "конфигурация-реле-реле-1-сигнал-управления",
                                        Index = 1,
                                        Mask = 0b00000111,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 0,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "пожар" },
                                            { 1, "обратный отсчёт" },
                                            { 2, "время на эвакуацию" },
                                            { 3, "тушение/дотушивание" },
                                            { 4, "тушение завершено" },
                                            { 5, "внимание" },
                                            { 6, "неисправность" },
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = " ",
                                        Tag = "конфигурация-реле-реле-1-тип-активации",
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Index = 1,
                                        Mask = 0b00000011,
                                        Shift = 3,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "отсутствует" },
                                            { 1, "меньше" },
                                            { 2, "больше" },
                                            { 3, "присутствует" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // These seven entries quote the signal combo
                                                // сигнал-управления in the same subgroup, one for
                                                // each of its keys 0–6. Key 2 is paired with
                                                // Assignable {0, 3}; keys 0, 1, 3, 4, 5 and 6 are
                                                // paired with {1, 2}. Assignable holds keys of this
                                                // activation combo's own Items (0–3), so every
                                                // signal key maps to exactly one of the two halves
                                                // of that set.
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 0, 3 },
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-1-сигнал-управления",
                                                Value = 2
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-1-сигнал-управления",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-1-сигнал-управления",
                                                Value = 1
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-1-сигнал-управления",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-1-сигнал-управления",
                                                Value = 4
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-1-сигнал-управления",
                                                Value = 5
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-1-сигнал-управления",
                                                Value = 6
                                            }
                                        }
                                    },
                                    new IntParameter()
                                    {
                                        Name = "",
                                        Tag = "конфигурация-реле-реле-1-порог-активации",
                                        Index = 2,
                                        Default = 0,
                                        Enable = false,
                                        Mask = 0b11111111, Shift = 0,
                                        Value = 0,
                                        MaxValue = 255, MinValue = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // The threshold starts with Enable false, matching
                                                // the activation combo's Default 0. Its six entries
                                                // split the four activation keys: 0 and 3 each pair
                                                // with Reset and Disable, and 1 and 2 each pair with
                                                // Enable. These are the same {0, 3} and {1, 2}
                                                // halves used as Assignable above. Mask 0b11111111
                                                // and MaxValue 255 both span the full 8 bits. The
                                                // delay that follows at Index 3 has the same 0–255
                                                // range and no triggers.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-1-тип-активации",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-1-тип-активации",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-1-тип-активации",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-1-тип-активации",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-1-тип-активации",
                                                Value = 1
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-1-тип-активации",
                                                Value = 2
                                            },
                                        }
                                    },
                                    new IntParameter()
                                    {
                                        Name = "Задержка включения",
                                        Tag = "конфигурация-реле-реле-1-задержка-включения",
                                        Index = 3, Default = 0, Enable = true,
                                        Mask = 0b11111111, Shift = 0,
                                        Value = 0,
                                        MaxValue = 255, MinValue = 0
                                    }
                                }
                            },
                            new UnionParameter()
                            {
                                Name = "Реле 2",
                                Tag = "конфигурация-реле-реле-2",
                                Index = 4,
                                Length = 4,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new BoolParameter()
                                    {
                                        // Relay 2 at Index 4 of the relay group repeats relay 1's
                                        // layout, with only "реле-2" in its tags. Its triggers
                                        // quote its own signal and activation tags, so the two
                                        // relays do not affect each other's fields. МСТ-1 sits on
                                        // bit 0 and quotes the direction-1 flag.
                                        Name = "Учитывать состояние МСТ-1",
                                        Tag = "конфигурация-реле-реле-2-учитывать-состояние-мст-1",
                                        Index = 0,
                                        Shift = 0,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset and Disable on false, Enable on true,
                                                // quoting наличие-модулей-направление-1. The same
                                                // three direction-1 entries appear in all four
                                                // relay-group subgroups.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-2",
                                        Tag = "конфигурация-реле-реле-2-учитывать-состояние-мст-2",
                                        Index = 0,
                                        Shift = 1,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-2 of relay 2 on bit 1, quoting the direction-2
                                                // flag with the same three entries.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-3",
                                        Tag = "конфигурация-реле-реле-2-учитывать-состояние-мст-3",
                                        Index = 0,
                                        Shift = 2,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-3 of relay 2 on bit 2, quoting the direction-3
                                                // flag; value 4 when set.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-4",
                                        Tag = "конфигурация-реле-реле-2-учитывать-состояние-мст-4",
                                        Index = 0,
                                        Shift = 3,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-4 of relay 2 on bit 3, quoting the direction-4
                                                // flag; value 8 when set.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-5",
                                        Tag = "конфигурация-реле-реле-2-учитывать-состояние-мст-5",
                                        Index = 0,
                                        Shift = 4,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-5 of relay 2 on bit 4, quoting the direction-5
                                                // flag; value 16 when set.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-6",
                                        Tag = "конфигурация-реле-реле-2-учитывать-состояние-мст-6",
                                        Index = 0,
                                        Shift = 5,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-6 of relay 2 on bit 5, quoting the direction-6
                                                // flag. Example: with only МСТ-1 and МСТ-6 set, the
                                                // unit reads 1 + 32 = 33.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Включено если",
                                        Tag = "конфигурация-реле-реле-2-сигнал-управления",
                                        Index = 1,
                                        Mask = 0b00000111,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 0,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "пожар" },
                                            { 1, "обратный отсчёт" },
                                            { 2, "время на эвакуацию" },
                                            { 3, "тушение/дотушивание" },
                                            { 4, "тушение завершено" },
                                            { 5, "внимание" },
                                            { 6, "неисправность" },
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "",
                                        Tag = "конфигурация-реле-реле-2-тип-активации",
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Index = 1,
                                        Mask = 0b00000011,
                                        Shift = 3,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "отсутствует" },
                                            { 1, "меньше" },
                                            { 2, "больше" },
                                            { 3, "присутствует" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Relay 2's activation combo quotes
                                                // "конфигурация-реле-реле-2-сигнал-управления".
                                                // Signal key 2 is paired with Assignable {0, 3}, and
                                                // every other key 0–6 with {1, 2}. Example: signal
                                                // Value 2 is the entry that carries {0, 3}; signal
                                                // Value 4 is one of the six that carry {1, 2}.
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 0, 3 },
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-2-сигнал-управления",
                                                Value = 2
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-2-сигнал-управления",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-2-сигнал-управления",
                                                Value = 1
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-2-сигнал-управления",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-2-сигнал-управления",
                                                Value = 4
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-2-сигнал-управления",
                                                Value = 5
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-реле-2-сигнал-управления",
                                                Value = 6
                                            }
                                        }
                                    },
                                    new IntParameter()
                                    {
                                        Name = "",
                                        Tag = "конфигурация-реле-реле-2-порог-активации",
                                        Index = 2,
                                        Default = 0,
                                        Enable = false,
                                        Mask = 0b11111111, Shift = 0,
                                        Value = 0,
                                        MaxValue = 255, MinValue = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Relay 2's threshold: Reset and Disable paired with
                                                // activation keys 0 and 3, Enable with keys 1 and 2.
                                                // Enable starts false, in line with the activation
                                                // combo's Default 0. Example: activation Value 2 is
                                                // paired only with Enable; Value 3 is paired with
                                                // Reset and Disable.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-2-тип-активации",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-2-тип-активации",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-2-тип-активации",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-2-тип-активации",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-2-тип-активации",
                                                Value = 1
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-реле-2-тип-активации",
                                                Value = 2
                                            },
                                        }
                                    },
                                    new IntParameter()
                                    {
                                        Name = "Задержка включения",
                                        Tag = "конфигурация-реле-реле-2-задержка-включения",
                                        Index = 3, Default = 0, Enable = true,
                                        Mask = 0b11111111, Shift = 0,
                                        Value = 0,
                                        MaxValue = 255, MinValue = 0
                                    }
                                }
                            },
                            new UnionParameter()
                            {
                                Name = "Информатор 1",
                                Tag = "конфигурация-реле-информатор-1",
                                Index = 8,
                                Length = 4,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new BoolParameter()
                                    {
                                        // Информатор 1 at Index 8 uses the same four-unit layout
                                        // as the two relays; Index 8 + Length 4 ends at 12, where
                                        // Информатор 2 begins. МСТ-1 sits on bit 0 and quotes the
                                        // direction-1 flag.
                                        Name = "Учитывать состояние МСТ-1",
                                        Tag = "конфигурация-реле-информатор-1-учитывать-состояние-мст-1",
                                        Index = 0,
                                        Shift = 0,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset and Disable on false, Enable on true, of
                                                // наличие-модулей-направление-1, as in the relay
                                                // subgroups.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-2",
                                        Tag = "конфигурация-реле-информатор-1-учитывать-состояние-мст-2",
                                        Index = 0,
                                        Shift = 1,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-2 of Информатор 1 on bit 1, quoting the
                                                // direction-2 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-3",
                                        Tag = "конфигурация-реле-информатор-1-учитывать-состояние-мст-3",
                                        Index = 0,
                                        Shift = 2,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-3 of Информатор 1 on bit 2, quoting the
                                                // direction-3 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-4",
                                        Tag = "конфигурация-реле-информатор-1-учитывать-состояние-мст-4",
                                        Index = 0,
                                        Shift = 3,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-4 of Информатор 1 on bit 3, quoting the
                                                // direction-4 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-5",
                                        Tag = "конфигурация-реле-информатор-1-учитывать-состояние-мст-5",
                                        Index = 0,
                                        Shift = 4,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-5 of Информатор 1 on bit 4, quoting the
                                                // direction-5 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-6",
                                        Tag = "конфигурация-реле-информатор-1-учитывать-состояние-мст-6",
                                        Index = 0,
                                        Shift = 5,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-6 of Информатор 1 on bit 5, quoting the
                                                // direction-6 flag. This is the last of the six МСТ
                                                // leaves in this subgroup.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Включено если",
                                        Tag = "конфигурация-реле-информатор-1-сигнал-управления",
                                        Index = 1,
                                        Mask = 0b00000111,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 0,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "пожар" },
                                            { 1, "обратный отсчёт" },
                                            { 2, "время на эвакуацию" },
                                            { 3, "тушение/дотушивание" },
                                            { 4, "тушение завершено" },
                                            { 5, "внимание" },
                                            { 6, "неисправность" },
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "",
                                        Tag = "конфигурация-реле-информатор-1-тип-активации",
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Index = 1,
                                        Mask = 0b00000011,
                                        Shift = 3,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "отсутствует" },
                                            { 1, "меньше" },
                                            { 2, "больше" },
                                            { 3, "присутствует" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Activation combo of Информатор 1, quoting its own
                                                // signal tag. Key 2 is paired with Assignable {0,
                                                // 3}, and keys 0, 1, 3, 4, 5 and 6 with {1, 2}. On
                                                // unit 1, the signal field takes bits 0–2 (values
                                                // 0–7) and this field bits 3–4. Example: signal 6
                                                // with activation 3 packs as 6 | (3 << 3) = 6 + 24 =
                                                // 30.
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 0, 3 },
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-1-сигнал-управления",
                                                Value = 2
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-1-сигнал-управления",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-1-сигнал-управления",
                                                Value = 1
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-1-сигнал-управления",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-1-сигнал-управления",
                                                Value = 4
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-1-сигнал-управления",
                                                Value = 5
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-1-сигнал-управления",
                                                Value = 6
                                            }
                                        }
                                    },
                                    new IntParameter()
                                    {
                                        Name = "",
                                        Tag = "конфигурация-реле-информатор-1-порог-активации",
                                        Index = 2,
                                        Default = 0,
                                        Enable = false,
                                        Mask = 0b11111111, Shift = 0,
                                        Value = 0,
                                        MaxValue = 255, MinValue = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Threshold of Информатор 1: Reset and Disable on
                                                // activation keys 0 and 3, Enable on 1 and 2. It
                                                // starts with Enable false and uses the full byte at
                                                // Index 2.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-1-тип-активации",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-1-тип-активации",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-1-тип-активации",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-1-тип-активации",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-1-тип-активации",
                                                Value = 1
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-1-тип-активации",
                                                Value = 2
                                            },
                                        }
                                    },
                                    new IntParameter()
                                    {
                                        Name = "Задержка включения",
                                        Tag = "конфигурация-реле-информатор-1-задержка-включения",
                                        Index = 3, Default = 0, Enable = true,
                                        Mask = 0b11111111, Shift = 0,
                                        Value = 0,
                                        MaxValue = 255, MinValue = 0
                                    }
                                }
                            },
                            new UnionParameter()
                            {
                                Name = "Информатор 2",
                                Tag = "конфигурация-реле-информатор-2",
                                Index = 12,
                                Length = 4,
                                Enable = true,
                                Parameters = new IParameter[]
                                {
                                    new BoolParameter()
                                    {
                                        // Информатор 2 at Index 12, the last subgroup; 12 + 4 = 16
                                        // fills the relay group's Length 16 exactly. МСТ-1 sits on
                                        // bit 0 and quotes the direction-1 flag.
                                        Name = "Учитывать состояние МСТ-1",
                                        Tag = "конфигурация-реле-информатор-2-учитывать-состояние-мст-1",
                                        Index = 0,
                                        Shift = 0,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Reset and Disable on false, Enable on true, of the
                                                // direction-1 flag. This is the fourth copy of this
                                                // entry set in the relay group.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-1",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-2",
                                        Tag = "конфигурация-реле-информатор-2-учитывать-состояние-мст-2",
                                        Index = 0,
                                        Shift = 1,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-2 of Информатор 2 on bit 1, quoting the
                                                // direction-2 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-2",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-3",
                                        Tag = "конфигурация-реле-информатор-2-учитывать-состояние-мст-3",
                                        Index = 0,
                                        Shift = 2,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-3 of Информатор 2 on bit 2, quoting the
                                                // direction-3 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-3",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-4",
                                        Tag = "конфигурация-реле-информатор-2-учитывать-состояние-мст-4",
                                        Index = 0,
                                        Shift = 3,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-4 of Информатор 2 on bit 3, quoting the
                                                // direction-4 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-4",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-5",
                                        Tag = "конфигурация-реле-информатор-2-учитывать-состояние-мст-5",
                                        Index = 0,
                                        Shift = 4,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-5 of Информатор 2 on bit 4, quoting the
                                                // direction-5 flag.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-5",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new BoolParameter()
                                    {
                                        Name = "Учитывать состояние МСТ-6",
                                        Tag = "конфигурация-реле-информатор-2-учитывать-состояние-мст-6",
                                        Index = 0,
                                        Shift = 5,
                                        Mask = 0b00000001,
                                        Default = false,
                                        Enable = true,
                                        Value = true,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // МСТ-6 of Информатор 2 on bit 5, quoting the
                                                // direction-6 flag. Each direction flag is thereby
                                                // quoted by one МСТ leaf in each of the four
                                                // relay-group subgroups.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = false,
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "наличие-модулей-направление-6",
                                                Value = true,
                                            },
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "Включено если",
                                        Tag = "конфигурация-реле-информатор-2-сигнал-управления",
                                        Index = 1,
                                        Mask = 0b00000111,
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Shift = 0,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "пожар" },
                                            { 1, "обратный отсчёт" },
                                            { 2, "время на эвакуацию" },
                                            { 3, "тушение/дотушивание" },
                                            { 4, "тушение завершено" },
                                            { 5, "внимание" },
                                            { 6, "неисправность" },
                                        }
                                    },
                                    new ComboParameter()
                                    {
                                        Name = "",
                                        Tag = "конфигурация-реле-информатор-2-тип-активации",
                                        Default = 0,
                                        Value = 0,
                                        Enable = true,
                                        Index = 1,
                                        Mask = 0b00000011,
                                        Shift = 3,
                                        Items = new Dictionary<int, string>()
                                        {
                                            { 0, "отсутствует" },
                                            { 1, "меньше" },
                                            { 2, "больше" },
                                            { 3, "присутствует" },
                                        },
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Activation combo of Информатор 2, quoting
                                                // "конфигурация-реле-информатор-2-сигнал-управления".
                                                // It follows the same key-2 → {0, 3}, other keys →
                                                // {1, 2} split as the other three subgroups.
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 0, 3 },
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-2-сигнал-управления",
                                                Value = 2
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-2-сигнал-управления",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-2-сигнал-управления",
                                                Value = 1
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-2-сигнал-управления",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-2-сигнал-управления",
                                                Value = 4
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-2-сигнал-управления",
                                                Value = 5
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.HidetComboParameterValues,
                                                Assignable = new List<int>(){ 1, 2 },
                                                Tag = "конфигурация-реле-информатор-2-сигнал-управления",
                                                Value = 6
                                            }
                                        }
                                    },
                                    new IntParameter()
                                    {
                                        Name = "",
                                        Tag = "конфигурация-реле-информатор-2-порог-активации",
                                        Index = 2,
                                        Default = 0,
                                        Enable = false,
                                        Mask = 0b11111111, Shift = 0,
                                        Value = 0,
                                        MaxValue = 255, MinValue = 0,
                                        PropertyChangeTriggers = new PropertyChangeTrigger[]
                                        {
                                            new PropertyChangeTrigger()
                                            {
                                                // Threshold of Информатор 2: Reset and Disable on
                                                // activation keys 0 and 3, Enable on 1 and 2. The
                                                // delay after it, at Index 3, is the last parameter
                                                // in the tree.
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-2-тип-активации",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Reset,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-2-тип-активации",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-2-тип-активации",
                                                Value = 0
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Disable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-2-тип-активации",
                                                Value = 3
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-2-тип-активации",
                                                Value = 1
                                            },
                                            new PropertyChangeTrigger()
                                            {
                                                Action = TriggerActionType.Enable,
                                                Property = TriggerPropertyType.Value,
                                                Tag = "конфигурация-реле-информатор-2-тип-активации",
                                                Value = 2
                                            },
                                        }
                                    },
                                    new IntParameter()
                                    {
                                        Name = "Задержка включения",
                                        Tag = "конфигурация-реле-информатор-2-задержка-включения",
                                        Index = 3, Default = 0, Enable = true,
                                        Mask = 0b11111111, Shift = 0,
                                        Value = 0,
                                        MaxValue = 255, MinValue = 0
                                    }
                                }
                            },
                        }
                    }
                };
                // Returns the instance built above. Because the property builds a new tree on
                // every read, the caller is the only holder of this reference and may change it
                // freely.
                return settings;
            }
        }

    }
}
