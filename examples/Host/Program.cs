/*
 * Drives the host side from start to finish: it creates the ILRuntime AppDomain, registers the
 * generated bindings and calls members through app.Invoke as interpreted script code would. It
 * then feeds hand-built binary packets to the bridge and clicks through the debug panel, printing
 * each result. Each record is written with BinaryWriter in the exact order its reader consumes
 * fields, and its stream is rewound before reading. The bindings must be registered first, because
 * Invoke falls back to plain reflection for any method that has no registered stub.
 */
using System;
using System.IO;
using System.Reflection;
using ILRuntime.Runtime.Generated;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Plays the host's part: what the game's launcher and the engine do with this layer.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // 1. The launcher creates the AppDomain and registers the bindings.
            ILRuntime.Runtime.Enviorment.AppDomain app = new ILRuntime.Runtime.Enviorment.AppDomain();
            CLRBindings.Initialize(app);
            Console.WriteLine("stubs registered: " + app.RedirectionCount);

            // 2. Calls as script code makes them: through the registered stubs.
            BindingFlags all = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // Static members take a null instance, and each call's Eint result becomes the next
            // call's argument, so the value goes from int to Eint, through op_Increment, and back
            // to int.
            object eint = app.Invoke(FindImplicit(typeof(Eint), typeof(int), typeof(Eint)), null, 41);
            eint = app.Invoke(typeof(Eint).GetMethod("op_Increment", all), null, eint);
            Console.WriteLine("Eint 41, ++, back to int: " + app.Invoke(FindImplicit(typeof(Eint), typeof(Eint), typeof(int)), null, eint));

            MemoryStream record = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(record);
            // The record is laid out for Spell's reading constructor: 19 Int32 with Idx first
            // (1001 here) and then 1 to 18, followed by the strings Name, Desc, Icon and
            // SpellDesc1.
            for (int i = 0; i < 19; i++)
            {
                writer.Write(i == 0 ? 1001 : i);
            }
            writer.Write("Fireball");
            writer.Write("Burns one foe");
            writer.Write("icon_fire");
            writer.Write("Level up for more damage");
            // Writing left the position at the end of the stream, so without this rewind the first
            // read would hit end of stream.
            record.Position = 0;
            object spell = app.Invoke(typeof(ReadBinaryTool).GetMethod("GetSpellCached", all), null, new BinaryReader(record));
            Console.WriteLine("spell " + app.Invoke(typeof(Spell).GetMethod("get_Idx", all), spell) + ": " + app.Invoke(typeof(Spell).GetMethod("get_Name", all), spell));

            GameObject view = new GameObject("View");
            UIViewBase viewBase = view.AddComponent<UIViewBase>();
            GameObject title = new GameObject("Title");
            title.transform.SetParent(view.transform);
            title.AddComponent<Text>().text = "Welcome";
            // GetCommon is generic, so it must be closed over Text before it can be invoked;
            // "Title" names the child placed under View just above.
            MethodInfo getText = typeof(UIViewBase).GetMethod("GetCommon").MakeGenericMethod(typeof(Text));
            Console.WriteLine("GetCommon<Text>(\"Title\"): " + ((Text)app.Invoke(getText, viewBase, "Title")).text);

            // 3. Snapshot packets from the server, handed to the bridge.
            PlayerPrefsBridge bridge = new PlayerPrefsBridge();
            // The packet is laid out as MessageBridge.S2C_SnapshotCrossAtkBossInfo reads it:
            // battles 3, damage 12000, rank 7, points 450 and four Int64 times. Then comes false
            // for IsBossExist, so a server score table follows with count 2, server 1 with 900 and
            // server 2 with 700.
            MemoryStream boss = new MemoryStream();
            writer = new BinaryWriter(boss);
            writer.Write(3);
            writer.Write(12000);
            writer.Write(7);
            writer.Write(450);
            writer.Write(1700000060000L);
            writer.Write(1700000000000L);
            writer.Write(1700003600000L);
            writer.Write(1700007200000L);
            writer.Write(false);
            writer.Write(2);
            writer.Write(1);
            writer.Write(900);
            writer.Write(2);
            writer.Write(700);
            boss.Position = 0;
            bridge.S2C_SnapshotCrossAtkBossInfo(new BinaryReader(boss));
            CrossBossInfo info = bridge.mCrossAccessor.CrossBossInfo;
            Console.WriteLine("cross boss: battles " + info.AtkBossBattleNum + ", damage " + info.AtkBossDamage + ", rank " + info.DamageRank + ", points " + info.CrossBossPoint
                + ", server scores " + info.AtkServerScoreDic.Count + ", init " + bridge.mCrossAccessor.IsCrossAtkBossInit);

            MemoryStream endless = new MemoryStream();
            writer = new BinaryWriter(endless);
            // The endless snapshot is a table of count 2 that maps 1 to 30 and 2 to 12, followed
            // by the Int64 next refresh time.
            writer.Write(2);
            writer.Write(1);
            writer.Write(30);
            writer.Write(2);
            writer.Write(12);
            writer.Write(1700086400000L);
            endless.Position = 0;
            bridge.S2C_SnapshotEndless(new BinaryReader(endless));
            Console.WriteLine("endless: floors " + bridge.mEndlessAccessor.EndlessDic[1] + " and " + bridge.mEndlessAccessor.EndlessDic[2] + ", next refresh " + bridge.mEndlessAccessor.NextFreshTime);

            // 4. The debug panel, as a scene holds it, clicked button by button.
            GameObject root = new GameObject("Root");
            root.layer = LayerMask.NameToLayer("UI");
            GraphicRaycaster raycaster = root.AddComponent<GraphicRaycaster>();
            CanvasGroup group = root.AddComponent<CanvasGroup>();
            rentalinTest panel = new GameObject("Debug").AddComponent<rentalinTest>();
            panel.root = root;
            // Buttons are numbered from 0 for Engine.Click but printed from 1. After each click
            // the root's layer, raycaster, active flag and group alpha are printed, so each line
            // shows what that button changed.
            for (int button = 0; button < 5; button++)
            {
                Engine.Click(panel, button);
                Console.WriteLine("button " + (button + 1) + ": layer " + root.layer + ", raycaster " + raycaster.enabled + ", active " + root.activeSelf + ", alpha " + group.alpha);
            }
        }

        /// <summary>
        /// op_Implicit can be overloaded by return type alone, which a lookup by name and
        /// parameters cannot tell apart. So this scans every public method and matches the name,
        /// the return type and the first parameter type, and it returns null when no conversion
        /// matches.
        /// </summary>
        private static MethodInfo FindImplicit(Type type, Type from, Type to)
        {
            foreach (MethodInfo method in type.GetMethods())
            {
                if (method.Name == "op_Implicit" && method.ReturnType == to && method.GetParameters()[0].ParameterType == from)
                {
                    return method;
                }
            }
            return null;
        }
    }
}
