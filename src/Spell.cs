/*
 * Models a spell built either from a binary data record or by copying another spell. The reading
 * constructor fills the read-only record values and leaves the player state fields (CurLevel,
 * IsEquip, CurDuration, ColorName) at their defaults for other code to set. The copy constructor,
 * which Clone uses, copies both groups. GetOffsetLevel links the two groups by subtracting the
 * record's Level from CurLevel.
 */
using System.IO;

/// <summary>
/// A spell: the values of its data record, plus the player's own state (level, equipped,
/// remaining duration, colour name).
/// </summary>
public class Spell
{
    public int Type { get; private set; }
    public int Idx { get; private set; }
    public int EffectType { get; private set; }
    public int EffectMisc { get; private set; }
    public int Duration { get; private set; }
    public PromType PromType { get; private set; }
    public int PromMisc { get; private set; }
    public int PromValue { get; private set; }
    public int BaseAttType { get; private set; }
    public int BaseAttVal { get; private set; }
    public int AttPlusVal { get; private set; }
    public int DmgType { get; private set; }
    public string Name { get; private set; }
    public int LevelMax { get; private set; }
    public int MyBookSpell { get; private set; }
    public int Level { get; private set; }
    public int DescType { get; private set; }
    public int Cost { get; private set; }
    public int TargetSelect { get; private set; }
    public string Desc { get; private set; }
    public string Icon { get; private set; }
    public string SpellDesc1 { get; private set; }
    public int NextState { get; private set; }

    /// <summary>
    /// The player state fields are public and writable. The record values have private setters, so
    /// only the constructors can set them.
    /// </summary>
    public Eint CurLevel;
    public bool IsEquip;
    public Eint CurDuration;
    public string ColorName;

    /// <summary>
    /// Copies every value of curSpell, record values and player state alike.
    /// </summary>
    public Spell(Spell curSpell)
    {
        // A null curSpell throws NullReferenceException on this first read.
        Type = curSpell.Type;
        Idx = curSpell.Idx;
        EffectType = curSpell.EffectType;
        EffectMisc = curSpell.EffectMisc;
        Duration = curSpell.Duration;
        PromType = curSpell.PromType;
        PromMisc = curSpell.PromMisc;
        PromValue = curSpell.PromValue;
        BaseAttType = curSpell.BaseAttType;
        BaseAttVal = curSpell.BaseAttVal;
        AttPlusVal = curSpell.AttPlusVal;
        DmgType = curSpell.DmgType;
        Name = curSpell.Name;
        LevelMax = curSpell.LevelMax;
        MyBookSpell = curSpell.MyBookSpell;
        Level = curSpell.Level;
        DescType = curSpell.DescType;
        Cost = curSpell.Cost;
        TargetSelect = curSpell.TargetSelect;
        Desc = curSpell.Desc;
        Icon = curSpell.Icon;
        SpellDesc1 = curSpell.SpellDesc1;
        NextState = curSpell.NextState;
        CurLevel = curSpell.CurLevel;
        IsEquip = curSpell.IsEquip;
        CurDuration = curSpell.CurDuration;
        ColorName = curSpell.ColorName;
    }

    /// <summary>
    /// Reads one spell record: 19 Int32 (Idx, Type, EffectType, EffectMisc, Duration, PromType,
    /// PromMisc, PromValue, BaseAttType, BaseAttVal, AttPlusVal, DmgType, LevelMax, MyBookSpell,
    /// Level, DescType, Cost, TargetSelect, NextState), then the strings Name, Desc, Icon and
    /// SpellDesc1.
    /// </summary>
    internal Spell(BinaryReader br)
    {
        int idx, type, effectType, effectMisc, duration;
        int promType, promMisc, promValue, baseAttType, baseAttVal;
        int attPlusVal, dmgType, levelMax, myBookSpell, level;
        int descType, cost, targetSelect, nextState;
        string name, desc, icon;
        // The out arguments follow the record's order, with Idx before Type, even though the
        // properties declare Type first. Reordering these arguments would put values into the
        // wrong fields.
        ReadBinaryTool.ReadIntOut(br, out idx, out type, out effectType, out effectMisc, out duration);
        ReadBinaryTool.ReadIntOut(br, out promType, out promMisc, out promValue, out baseAttType, out baseAttVal);
        ReadBinaryTool.ReadIntOut(br, out attPlusVal, out dmgType, out levelMax, out myBookSpell, out level);
        ReadBinaryTool.ReadIntOut(br, out descType, out cost, out targetSelect, out nextState);
        ReadBinaryTool.ReadUTFOut(br, out name, out desc, out icon);
        Idx = idx;
        Type = type;
        EffectType = effectType;
        EffectMisc = effectMisc;
        Duration = duration;
        // An enum cast accepts any int, so a value that PromType does not name is stored without
        // any error.
        PromType = (PromType)promType;
        PromMisc = promMisc;
        PromValue = promValue;
        BaseAttType = baseAttType;
        BaseAttVal = baseAttVal;
        AttPlusVal = attPlusVal;
        DmgType = dmgType;
        LevelMax = levelMax;
        MyBookSpell = myBookSpell;
        Level = level;
        DescType = descType;
        Cost = cost;
        TargetSelect = targetSelect;
        NextState = nextState;
        Name = name;
        Desc = desc;
        Icon = icon;
        // SpellDesc1 is read with BinaryReader.ReadString, so the record must carry it as a
        // length-prefixed string, the form that BinaryWriter.Write(string) produces.
        SpellDesc1 = br.ReadString();
    }

    public Spell Clone()
    {
        return new Spell(this);
    }

    /// <summary>
    /// How far the current level is above the record's base level.
    /// </summary>
    public int GetOffsetLevel()
    {
        // CurLevel is an Eint, converted to int for the subtraction. With CurLevel 5 and Level 1
        // the result is 4, and it goes negative when CurLevel is below Level. This class never
        // sets CurLevel on a spell read from a record.
        return CurLevel - Level;
    }
}
