/*
 * Drives game types through the script runtime's call surface (Script.Call, Script.Get,
 * Script.Set, Script.New and the Script.App registry) the way script code reaches them. It checks
 * both that every binding is registered and that calls through the bindings give the right values.
 * Binary input is built in memory by Records with WriteSpell, WriteInts and WriteEncrypted, then
 * read back through Tool in the order it was written, so each read must consume exactly its own
 * bytes for the next one to line up. Static, Op and Compare build the parameter-type arrays the
 * calls need. TypeNamed and ParameterNames turn the Bound strings into reflected members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Registration, protected values, spells, binary records, attribute maps and utilities,
    /// called as script code calls them. Spell Idx values are distinct per test, since
    /// ReadBinaryTool's cache is static.
    /// </summary>
    public class ScriptValueTests
    {
        /// <summary>
        /// DeclaredOnly limits lookups to members the named type declares itself, so an inherited
        /// member listed under a derived type would not be found and its check would fail.
        /// </summary>
        private const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Empty parameter-type array for calls to parameterless methods and getters.
        /// </summary>
        private static readonly Type[] None = Type.EmptyTypes;

        /// <summary>
        /// The record's ints in their order on the wire; int k of a record written with seed s is
        /// s + k (k > 0), int 0 is the Idx.
        /// </summary>
        private static readonly string[] RecordInts = new string[] { "Idx", "Type", "EffectType", "EffectMisc", "Duration", "PromType", "PromMisc", "PromValue", "BaseAttType", "BaseAttVal", "AttPlusVal", "DmgType", "LevelMax", "MyBookSpell", "Level", "DescType", "Cost", "TargetSelect", "NextState" };

        /// <summary>
        /// Spell's string fields in wire order after the ints; the first is written as the bare
        /// name, each later one as the name, a slash and the field's name.
        /// </summary>
        private static readonly string[] RecordStrings = new string[] { "Name", "Desc", "Icon", "SpellDesc1" };

        /// <summary>
        /// The members each binding file registers: "Name(parameter type names)" is a method or
        /// constructor with a stub, a bare name a field with a getter, "Name=" one with a getter
        /// and a setter. The GetCommon closures are checked in the test.
        /// </summary>
        private static readonly string[] Bound = new string[]
        {
            "ClassBaseUtils HasValue(Int32) HasValue(Vector3) NullInt NullVector3",
            "ContentParentSizeFit ResetSize()",
            "DestroySelf Init(String,Action)",
            "EditorUtils GetAssetPathsFromAssetBundleAndAssetName(String,String) LoadLevelAsyncInPlayMode(String) LoadAssetAtPath(String,Type)",
            "Efloat op_Implicit(Efloat) op_Implicit(Single)",
            "Eint op_Implicit(Eint) op_Implicit(Int32) op_Equality(Eint,Eint) op_Inequality(Eint,Eint) op_Increment(Eint)",
            "Estring op_Implicit(Estring) op_Implicit(String)",
            "EyeBlinkEffect Copy(EyeBlinkEffect) Play()",
            "FileBaseUtils PersistentReadPath(String,String) StreamingAssetsPath",
            "Part_UpTips Init(String,Color)",
            "PlatformUtils get_EnviormentTy() get_PlatformTy() GetAppInfoChannel(Int32)",
            "ProgressScrollFilled Fresh(Single,String,String) m_NumText=",
            "PromTypeTool CombinePromMap(Dictionary`2[]) AddPutPromDict(Dictionary`2,PromType,Int32)",
            "PurcharseReceipt Store= TransactionID= Payload=",
            "Purchaser .ctor() Init(List`1,Action`1,Action`1,Action`1) IsInitialized() ProductConsumeableIDList= m_StoreController=",
            "ReadBinaryTool GetSpellCached(BinaryReader) ReadArrayByte(BinaryReader) ReadArrayInt(BinaryReader) ReadIntOut(BinaryReader,Int32&,Int32&,Int32&,Int32&,Int32&) ReadIntOut(BinaryReader,Int32&,Int32&,Int32&,Int32&) ReadUTFOut(BinaryReader,String&,String&,String&) ReadUTFEncrypt(BinaryReader,Int32,Int32)",
            "Spell .ctor(Spell) Clone() GetOffsetLevel() CurLevel= IsEquip= CurDuration= ColorName= get_" + string.Join("() get_", RecordInts) + "() get_" + string.Join("() get_", RecordStrings) + "()",
            "TextScrollView AppendText(String,Boolean) AppendTextNewLine(String) MoveBottom()",
            "TextScroller AddTextCheckCanNewText(String,Boolean) MoveBottom() AddNewTextLine(String,Boolean) SetDragAction(Action,Action,Boolean,Boolean) DirectToBottom(Boolean) MyScrollView= RootTextItem=",
            "TextSpacing _textSpacing=",
            "UIAnimationBaseCtrl DoSelfAnimation() ResetByOriginData()",
            "UIScroller GetNewObj(Transform,GameObject) Init(Action`1,Int32) OnValueChange(Vector2) TurnIndexItem(Int32) ResetPostion() _unUsedQueue= _itemList= ScrollView= Scrollbar=",
            "MonoBehaviour StartCoroutine(IEnumerator) StopAllCoroutines() StopCoroutine(IEnumerator) Invoke(String,Single) StopCoroutine(String) StartCoroutine(String)",
            "Networking.DownloadHandler get_data()",
            "Networking.UnityWebRequest Send() get_isError() get_error() get_responseCode() get_downloadHandler() .ctor(String)"
        };

        /// <summary>
        /// Type arguments for which UIViewBase.GetCommon must have a stub once closed over them;
        /// each name resolves through TypeNamed, which tries the name as given and then with a
        /// UnityEngine. prefix.
        /// </summary>
        private const string CommonTypes = "AudioSource AudioClip UI.Text NumScrollTool UI.RawImage UI.Image Transform GameObject TextScroller TextButton RectTransform UI.Button UI.InputField UIAnimationBaseCtrl UIViewBase UIScroller Texture ProgressScrollFilled UI.ScrollRect UI.GridLayoutGroup UI.Scrollbar TextScrollView Mesh UI.Outline Material UI.Slider UI.Empty4Raycast CanvasGroup Sprite Camera Canvas UI.CanvasScaler";

        [Fact]
        public void Initialize_GivesEveryBoundMemberItsStub()
        {
            // Counts every stubbed method checked, so the total can be matched against the
            // registry and an unlisted redirection shows up as a mismatch.
            int stubs = 0;
            foreach (string line in Bound)
            {
                // The first word is the type name, the rest its members.
                string[] members = line.Split(' ');
                Type type = TypeNamed(members[0]);
                // Methods and constructors share one list because entries like .ctor(Spell) are
                // matched on the same Name(parameters) key, and a ConstructorInfo's name is .ctor.
                List<MethodBase> declared = new List<MethodBase>(type.GetMethods(Declared));
                declared.AddRange(type.GetConstructors(Declared));
                for (int i = 1; i < members.Length; i++)
                {
                    string member = members[i];
                    if (member.IndexOf('(') < 0)
                    {
                        // The field is looked up with any trailing = removed; a missing field
                        // gives null, which the same assertion reports as no getter.
                        FieldInfo field = type.GetField(member.TrimEnd('='), Declared);
                        Assert.True(field != null && Script.App.HasFieldGetter(field), line + ": " + member + " has no getter");
                        // Only entries ending in = must also have a setter; a bare name passes
                        // this check without one.
                        Assert.True(!member.EndsWith("=") || Script.App.HasFieldSetter(field), line + ": " + member + " has no setter");
                        continue;
                    }
                    // The key is built as the entry is written: member name plus the Type.Name of
                    // each parameter, so by-ref parameters show as Int32& and generics as List`1
                    // or Dictionary`2.
                    List<MethodBase> found = declared.FindAll(delegate (MethodBase m) { return m.Name + "(" + ParameterNames(m) + ")" == member; });
                    // Exactly one match is required, so an entry that matched two overloads or
                    // none fails here before its redirection is checked.
                    Assert.True(found.Count == 1 && Script.App.HasRedirection(found[0]), line + ": " + member + " has no stub");
                    stubs++;
                }
            }
            // GetCommon is generic, and each closed form is its own method, so each type argument
            // is checked separately.
            MethodInfo getCommon = typeof(UIViewBase).GetMethod("GetCommon", Declared);
            foreach (string name in CommonTypes.Split(' '))
            {
                Assert.True(Script.App.HasRedirection(getCommon.MakeGenericMethod(TypeNamed(name))), "GetCommon<" + name + "> has no stub");
                stubs++;
            }
            // PromType must have both a default-instance and an array factory registered; Spell
            // only an array factory.
            Assert.True(Script.App.HasCreateDefaultInstance(typeof(PromType)));
            Assert.True(Script.App.HasCreateArrayInstance(typeof(PromType)));
            Assert.True(Script.App.HasCreateArrayInstance(typeof(Spell)));
            // The expected total is the number of parenthesised entries in Bound plus the number
            // of CommonTypes. Fields are not counted, since they use getters and setters rather
            // than redirections.
            Assert.Equal(122, stubs);
            // Matching RedirectionCount means the registry holds no redirection beyond those
            // listed.
            Assert.Equal(stubs, Script.App.RedirectionCount);
        }

        [Fact]
        public void ProtectedValues_ConvertCompareAndIncrement()
        {
            // op_Implicit is picked by parameter type: int to Eint here, Eint back to int on the
            // next line.
            object five = Op(typeof(Eint), "op_Implicit", typeof(int), 5);
            Assert.IsType<Eint>(five);
            Assert.Equal(5, Op(typeof(Eint), "op_Implicit", typeof(Eint), five));
            // The right-hand operands come from the C# conversion, so these also check that
            // script-made and host-made Eints compare equal.
            Assert.Equal(true, Compare("op_Equality", five, (Eint)5));
            Assert.Equal(true, Compare("op_Inequality", five, (Eint)6));
            // op_Increment's result feeds straight into the conversion back to int: 5 becomes 6.
            Assert.Equal(6, Op(typeof(Eint), "op_Implicit", typeof(Eint), Op(typeof(Eint), "op_Increment", typeof(Eint), five)));
            object half = Op(typeof(Efloat), "op_Implicit", typeof(float), 2.5f);
            Assert.IsType<Efloat>(half);
            Assert.Equal(2.5f, Op(typeof(Efloat), "op_Implicit", typeof(Efloat), half));
            object text = Op(typeof(Estring), "op_Implicit", typeof(string), "gold");
            Assert.IsType<Estring>(text);
            Assert.Equal("gold", Op(typeof(Estring), "op_Implicit", typeof(Estring), text));
        }

        [Fact]
        public void EintIncrement_GivesAnEintTheNextCallTakes()
        {
            // The increment must return an Eint, since the equality and increment calls below
            // declare Eint parameters and are given this result.
            object six = Op(typeof(Eint), "op_Increment", typeof(Eint), (Eint)5);
            Assert.IsType<Eint>(six);
            Assert.Equal(true, Compare("op_Equality", six, (Eint)6));
            Assert.Equal(false, Compare("op_Inequality", six, (Eint)6));
            // Second increment from the returned object, 6 to 7, read back with the C# conversion.
            Assert.Equal(7, (int)(Eint)Op(typeof(Eint), "op_Increment", typeof(Eint), six));
        }

        [Fact]
        public void Estring_NullCrossesBothWaysAsNull()
        {
            // A null string converts to a null Estring, and a null Estring back to a null string,
            // in both directions.
            Assert.Null(Op(typeof(Estring), "op_Implicit", typeof(string), null));
            Assert.Null(Op(typeof(Estring), "op_Implicit", typeof(Estring), null));
        }

        [Fact]
        public void Spell_ReadCopyWriteAndMakeArrays()
        {
            // Idx 9301 with seed 40 gives Type 41, PromType (int 5) 45 and Level (int 14) 54.
            object spell = Tool("GetSpellCached", Records(delegate (BinaryWriter w) { WriteSpell(w, 9301, 40, "frost"); }));
            AssertRecord(spell, 9301, 40, "frost");
            // The four runtime fields are set by script so the copies below can be checked to
            // carry them over.
            Script.Set(typeof(Spell), "CurLevel", spell, (Eint)71);
            Script.Set(typeof(Spell), "IsEquip", spell, true);
            Script.Set(typeof(Spell), "CurDuration", spell, (Eint)30);
            Script.Set(typeof(Spell), "ColorName", spell, "blue");
            // GetOffsetLevel is expected to give CurLevel minus the record's Level: 71 - 54 = 17.
            Assert.Equal(71 - 54, Script.Call(typeof(Spell), "GetOffsetLevel", None, spell));
            // The original, a Clone and a copy made with the Spell copy constructor.
            object[] spells = new object[] { spell, Script.Call(typeof(Spell), "Clone", None, spell), Script.New(typeof(Spell), new Type[] { typeof(Spell) }, spell) };
            foreach (object each in spells)
            {
                AssertRecord(each, 9301, 40, "frost");
                Assert.Equal(71, (int)(Eint)Script.Get(typeof(Spell), "CurLevel", each));
                Assert.Equal(true, Script.Get(typeof(Spell), "IsEquip", each));
                Assert.Equal(30, (int)(Eint)Script.Get(typeof(Spell), "CurDuration", each));
                Assert.Equal("blue", Script.Get(typeof(Spell), "ColorName", each));
            }
            // Three distinct entries show that Clone and the copy constructor each gave a new
            // object rather than the original.
            Assert.Equal(3, new HashSet<object>(spells).Count);
            // The array factory is called directly on the registry and must give a Spell[] of the
            // asked length.
            Array array = Script.App.CreateArrayInstance(typeof(Spell), 4);
            Assert.Equal(4, ((Spell[])array).Length);
        }

        [Fact]
        public void BinaryRecords_ReadInOrderWithOutValues()
        {
            // Every reader below follows this exact order; one read that takes too many or too few
            // bytes throws off all the rest.
            BinaryReader br = Records(delegate (BinaryWriter w)
            {
                WriteSpell(w, 9401, 300, "storm");
                // ReadArrayByte's input: an Int32 count of 3, then three raw bytes.
                WriteInts(w, 3);
                w.Write(new byte[] { 1, 200, 7 });
                // A count of 3 with -8, 900000 and 12 for ReadArrayInt, then five ints for the
                // five-out ReadIntOut and four for the four-out one.
                WriteInts(w, 3, -8, 900000, 12, 11, 12, 13, 14, 15, 21, 22, 23, 24);
                // BinaryWriter.Write(string) puts a 7-bit encoded byte length before the UTF-8
                // bytes, so the non-ASCII strings take more bytes than characters.
                w.Write("alpha");
                w.Write("béta");
                w.Write("γ");
                // Key 200 and step 37, which ReadUTFEncrypt must be given again to undo the XOR.
                WriteEncrypted(w, "héllo wörld", 200, 37);
            });
            AssertRecord(Tool("GetSpellCached", br), 9401, 300, "storm");
            Assert.Equal(new byte[] { 1, 200, 7 }, Tool("ReadArrayByte", br));
            Assert.Equal(new int[] { -8, 900000, 12 }, Tool("ReadArrayInt", br));
            // Out slots start at -1 so a value left unwritten would show; the test expects
            // Script.Call to put each out value back into the array.
            object[] five = new object[] { br, -1, -1, -1, -1, -1 };
            Tool("ReadIntOut", five);
            Assert.Equal(new object[] { br, 11, 12, 13, 14, 15 }, five);
            object[] four = new object[] { br, -1, -1, -1, -1 };
            Tool("ReadIntOut", four);
            Assert.Equal(new object[] { br, 21, 22, 23, 24 }, four);
            // Each out slot starts as null, and the three strings come back in written order.
            object[] three = new object[] { br, null, null, null };
            Tool("ReadUTFOut", three);
            Assert.Equal(new object[] { br, "alpha", "béta", "γ" }, three);
            // Decoding must undo WriteEncrypted's per-byte XOR to return the text.
            Assert.Equal("héllo wörld", Tool("ReadUTFEncrypt", br, 200, 37));
            // The reader ends exactly at the stream's end, so no call read past or short of its
            // data.
            Assert.Equal(br.BaseStream.Length, br.BaseStream.Position);
        }

        [Fact]
        public void GetSpellCached_KeepsTheFirstPerIdxAndConsumesEveryRecord()
        {
            // Two records share Idx 9501; the second has a longer name, so skipping it needs its
            // own string lengths.
            BinaryReader br = Records(delegate (BinaryWriter w)
            {
                WriteSpell(w, 9501, 100, "first");
                WriteSpell(w, 9501, 200, "second, a longer name");
                WriteInts(w, 2, 5, 6);
                WriteSpell(w, 9502, 500, "other");
            });
            // The first call reads and caches the 9501 record; the second reads the duplicate
            // record but returns the cached object.
            object first = Tool("GetSpellCached", br);
            Assert.Same(first, Tool("GetSpellCached", br));
            AssertRecord(first, 9501, 100, "first");
            // 5 and 6 come out right only if the duplicate record's bytes were all consumed.
            Assert.Equal(new int[] { 5, 6 }, Tool("ReadArrayInt", br));
            AssertRecord(Tool("GetSpellCached", br), 9502, 500, "other");
        }

        [Fact]
        public void PromMaps_CombineAddDefaultAndArrays()
        {
            // The two maps share no key, so the result is their union.
            Dictionary<PromType, int> sum = (Dictionary<PromType, int>)Combine(Map(PromType.None, 1, (PromType)3, 10), Map((PromType)4, 7));
            Assert.Equal(Map(PromType.None, 1, (PromType)3, 10, (PromType)4, 7), sum);
            // AddPut on a key the map does not yet have gives it the added value.
            AddPut(sum, (PromType)8, 2);
            Assert.Equal(2, sum[(PromType)8]);
            // The default instance of PromType is PromType.None.
            Assert.Equal(PromType.None, Script.App.CreateDefaultInstance(typeof(PromType)));
            Assert.Equal(3, ((PromType[])Script.App.CreateArrayInstance(typeof(PromType), 3)).Length);
        }

        [Fact]
        public void CombinePromMap_SumsSharedKeysIntoANewMap()
        {
            Dictionary<PromType, int> a = Map((PromType)3, 10, (PromType)5, 1);
            Dictionary<PromType, int> b = Map((PromType)3, 4, (PromType)6, 2);
            // Shared key 3 sums 10 + 4 = 14; keys 5 and 6, each in one map, keep their values.
            Assert.Equal(Map((PromType)3, 14, (PromType)5, 1, (PromType)6, 2), Combine(a, b));
            // Both inputs stay unchanged, so the sum goes into a new map.
            Assert.Equal(Map((PromType)3, 10, (PromType)5, 1), a);
            Assert.Equal(Map((PromType)3, 4, (PromType)6, 2), b);
            // Even a single map is copied, not returned as is.
            Assert.NotSame(a, Combine(a));
        }

        [Fact]
        public void AddPutPromDict_AddsToAPresentKey()
        {
            // Key 5 already holds 10, so adding 3 gives 13 rather than replacing the value.
            Dictionary<PromType, int> dict = Map((PromType)5, 10);
            // The kind goes in as script code holds an enum: an int.
            AddPut(dict, 5, 3);
            Assert.Equal(Map((PromType)5, 13), dict);
        }

        [Fact]
        public void Utilities_AnswerFromScript()
        {
            // The int and Vector3 overloads of HasValue are picked by the argument's runtime type
            // in Static.
            Assert.Equal(true, Static(typeof(ClassBaseUtils), "HasValue", 3));
            Assert.Equal(true, Static(typeof(ClassBaseUtils), "HasValue", new Vector3(1, 2, 3)));
            Assert.Equal(ClassBaseUtils.NullInt, Script.Get(typeof(ClassBaseUtils), "NullInt", null));
            Assert.Equal(ClassBaseUtils.NullVector3, Script.Get(typeof(ClassBaseUtils), "NullVector3", null));
            // The Application values this test changes are saved here and restored in the finally
            // block, so later tests see the originals.
            bool wasEditor = Application.isEditor;
            RuntimePlatform wasPlatform = Application.platform;
            string wasPersistent = Application.persistentDataPath;
            try
            {
                Application.isEditor = false;
                Application.platform = RuntimePlatform.Android;
                Application.persistentDataPath = "/data/app";
                // Outside the editor on Android: environment Device, platform Android, and the
                // channel is the platform name, an underscore and the number.
                Assert.Equal(EnviormentType.Device, Static(typeof(PlatformUtils), "get_EnviormentTy"));
                Assert.Equal(PlatformType.Android, Static(typeof(PlatformUtils), "get_PlatformTy"));
                Assert.Equal("Android_3", Static(typeof(PlatformUtils), "GetAppInfoChannel", 3));
                // PersistentReadPath joins persistentDataPath, the folder and the file with
                // slashes.
                Assert.Equal("/data/app/save/slot1", Static(typeof(FileBaseUtils), "PersistentReadPath", "save", "slot1"));
            }
            finally
            {
                Application.isEditor = wasEditor;
                Application.platform = wasPlatform;
                Application.persistentDataPath = wasPersistent;
            }
            // StreamingAssetsPath is read through its field getter and matches
            // Application.streamingAssetsPath.
            Assert.Equal(Application.streamingAssetsPath, Script.Get(typeof(FileBaseUtils), "StreamingAssetsPath", null));
            Texture icon = new Texture();
            UnityEditor.AssetDatabase.CreateAsset(icon, "Assets/Icons/icon_fire.png");
            // The bundle name is set on the importer so the lookup by bundle and asset name can
            // find the asset.
            UnityEditor.AssetImporter.GetAtPath("Assets/Icons/icon_fire.png").assetBundleName = "icons";
            UnityEditor.AssetDatabase.CreateAsset(new UnityEngine.Object(), "Assets/Scenes/Town.unity");
            // The asset name is given without folder or extension, and the full path comes back.
            Assert.Equal(new string[] { "Assets/Icons/icon_fire.png" }, Static(typeof(EditorUtils), "GetAssetPathsFromAssetBundleAndAssetName", "icons", "icon_fire"));
            // The Type argument goes through Static as System.Type.
            Assert.Same(icon, Static(typeof(EditorUtils), "LoadAssetAtPath", "Assets/Icons/icon_fire.png", typeof(Texture)));
            // LoadLevelAsyncInPlayMode returns an AsyncOperation that is already done for the
            // created scene.
            Assert.True(((AsyncOperation)Static(typeof(EditorUtils), "LoadLevelAsyncInPlayMode", "Assets/Scenes/Town.unity")).isDone);
        }

        [Fact]
        public void HasValue_TellsTheMarkersFromValues()
        {
            // The NullInt marker, read through its getter, is rejected, while 0 counts as a value.
            Assert.Equal(false, Static(typeof(ClassBaseUtils), "HasValue", Script.Get(typeof(ClassBaseUtils), "NullInt", null)));
            Assert.Equal(true, Static(typeof(ClassBaseUtils), "HasValue", 0));
            // NullVector3 is rejected likewise, while the zero vector and a vector with two
            // float.MinValue components and a zero still count as values.
            Assert.Equal(false, Static(typeof(ClassBaseUtils), "HasValue", Script.Get(typeof(ClassBaseUtils), "NullVector3", null)));
            Assert.Equal(true, Static(typeof(ClassBaseUtils), "HasValue", new Vector3(0, 0, 0)));
            Assert.Equal(true, Static(typeof(ClassBaseUtils), "HasValue", new Vector3(float.MinValue, float.MinValue, 0)));
        }

        [Fact]
        public void PlatformUtils_MapsEachPlatformAndTheEditor()
        {
            bool wasEditor = Application.isEditor;
            RuntimePlatform wasPlatform = Application.platform;
            try
            {
                // isEditor stays true throughout, yet the channel prefix still follows the
                // platform.
                Application.isEditor = true;
                Assert.Equal(EnviormentType.Editor, Static(typeof(PlatformUtils), "get_EnviormentTy"));
                // Each pair is a RuntimePlatform name and the expected channel prefix: both
                // Windows platforms give Windows, IPhonePlayer gives IOS, and OSXEditor and
                // LinuxPlayer fall to Other.
                foreach (string pair in "WindowsEditor:Windows WindowsPlayer:Windows IPhonePlayer:IOS OSXEditor:Other LinuxPlayer:Other".Split(' '))
                {
                    Application.platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), pair.Split(':')[0]);
                    Assert.Equal(pair.Split(':')[1] + "_1", Static(typeof(PlatformUtils), "GetAppInfoChannel", 1));
                }
            }
            finally
            {
                Application.isEditor = wasEditor;
                Application.platform = wasPlatform;
            }
        }

        /// <summary>
        /// A static method by script call, its parameter types those of args (a Type argument
        /// passing as System.Type).
        /// </summary>
        private static object Static(Type type, string name, params object[] args)
        {
            // Each signature entry is the argument's runtime type; a null argument would fail
            // here, and no caller passes one.
            Type[] sig = new Type[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                // A Type argument's runtime type is a subclass of Type, so it is mapped to
                // typeof(Type) to match a parameter declared as Type.
                sig[i] = args[i] is Type ? typeof(Type) : args[i].GetType();
            }
            return Script.Call(type, name, sig, null, args);
        }

        /// <summary>
        /// A one-argument operator of type, by script call.
        /// </summary>
        private static object Op(Type type, string name, Type parameter, object value)
        {
            // parameter chooses among overloads, since op_Implicit exists both into and out of
            // each protected type.
            return Script.Call(type, name, new Type[] { parameter }, null, new object[] { value });
        }

        private static object Compare(string op, object a, object b)
        {
            // Both operands are declared as Eint, whatever object is passed.
            return Script.Call(typeof(Eint), op, new Type[] { typeof(Eint), typeof(Eint) }, null, a, b);
        }

        /// <summary>
        /// A ReadBinaryTool call by script: the reader, then out ints, out strings or the two ints
        /// of ReadUTFEncrypt; out values come back in args.
        /// </summary>
        private static object Tool(string name, params object[] args)
        {
            // Parameters after the reader all share one type chosen by name: int by-ref for
            // ReadIntOut, string by-ref for ReadUTFOut, and plain int otherwise, which serves as
            // ReadUTFEncrypt's key and step. GetSpellCached has only the reader, so the loop adds
            // nothing.
            Type rest = name == "ReadIntOut" ? typeof(int).MakeByRefType() : name == "ReadUTFOut" ? typeof(string).MakeByRefType() : typeof(int);
            Type[] sig = new Type[args.Length];
            sig[0] = typeof(BinaryReader);
            for (int i = 1; i < sig.Length; i++)
            {
                sig[i] = rest;
            }
            // The signature's length follows args, so the four- or five-out ReadIntOut overload is
            // chosen by how many slots the caller passes.
            return Script.Call(typeof(ReadBinaryTool), name, sig, null, args);
        }

        private static object Combine(params Dictionary<PromType, int>[] maps)
        {
            // The params array is passed as one argument of type Dictionary<PromType,int>[].
            return Script.Call(typeof(PromTypeTool), "CombinePromMap", new Type[] { maps.GetType() }, null, new object[] { maps });
        }

        private static void AddPut(Dictionary<PromType, int> dict, object type, int value)
        {
            // The declared parameter is PromType, while the value may be a boxed int, as in
            // AddPutPromDict_AddsToAPresentKey.
            Script.Call(typeof(PromTypeTool), "AddPutPromDict", new Type[] { dict.GetType(), typeof(PromType), typeof(int) }, null, dict, type, value);
        }

        private static Type TypeNamed(string name)
        {
            // Looks in the game assembly first, then Unity's, trying the name as given and then
            // with a UnityEngine. prefix; if nothing matches, it throws with the name.
            foreach (Assembly assembly in new Assembly[] { typeof(Spell).Assembly, typeof(GameObject).Assembly })
            {
                Type type = assembly.GetType(name);
                if (type == null)
                {
                    type = assembly.GetType("UnityEngine." + name);
                }
                if (type != null)
                {
                    return type;
                }
            }
            throw new ArgumentException(name);
        }

        private static string ParameterNames(MethodBase method)
        {
            List<string> names = new List<string>();
            foreach (ParameterInfo p in method.GetParameters())
            {
                // Type.Name leaves out namespaces and generic arguments, giving keys like
                // Dictionary`2[] and Int32&.
                names.Add(p.ParameterType.Name);
            }
            return string.Join(",", names.ToArray());
        }

        private static Dictionary<PromType, int> Map(params object[] pairs)
        {
            Dictionary<PromType, int> map = new Dictionary<PromType, int>();
            // pairs alternates key and value; keys may be PromType or boxed int, and values must
            // be boxed ints.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                map.Add((PromType)pairs[i], (int)pairs[i + 1]);
            }
            return map;
        }

        private static BinaryReader Records(Action<BinaryWriter> write)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            write(w);
            // Flush, then rewind so the reader starts at the first written byte; the reader shares
            // the stream with the writer.
            w.Flush();
            stream.Position = 0;
            return new BinaryReader(stream);
        }

        private static void WriteInts(BinaryWriter w, params int[] values)
        {
            foreach (int value in values)
            {
                w.Write(value);
            }
        }

        /// <summary>
        /// A spell record whose int k (after the Idx) is seed + k and whose strings are name,
        /// name + "/Desc", name + "/Icon" and name + "/SpellDesc1".
        /// </summary>
        private static void WriteSpell(BinaryWriter w, int idx, int seed, string name)
        {
            w.Write(idx);
            for (int k = 1; k < RecordInts.Length; k++)
            {
                // Int k after the Idx is seed + k, the same rule AssertRecord checks.
                w.Write(seed + k);
            }
            w.Write(name);
            for (int k = 1; k < RecordStrings.Length; k++)
            {
                w.Write(name + "/" + RecordStrings[k]);
            }
        }

        private static void WriteEncrypted(BinaryWriter w, string text, int key, int step)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            for (int i = 0; i < bytes.Length; i++)
            {
                // Byte i is XORed with the low byte of key + i * step: with key 200 and step 37,
                // byte 0 uses 200, byte 1 uses 237, and byte 2 uses 274, which truncates to 18.
                bytes[i] = (byte)(bytes[i] ^ (byte)(key + i * step));
            }
            // An Int32 byte count precedes the bytes, not the 7-bit length Write(string) uses.
            w.Write(bytes.Length);
            w.Write(bytes);
        }

        /// <summary>
        /// Reads every record getter of spell by script call; the PromType one gives the enum.
        /// </summary>
        private static void AssertRecord(object spell, int idx, int seed, string name)
        {
            for (int k = 0; k < RecordInts.Length; k++)
            {
                int value = k == 0 ? idx : seed + k;
                // Assert.Equal on objects compares by Equals, and a boxed int does not equal a
                // boxed enum, so PromType's expected value is cast first.
                object expected = RecordInts[k] == "PromType" ? (object)(PromType)value : value;
                Assert.Equal(expected, Script.Call(typeof(Spell), "get_" + RecordInts[k], None, spell));
            }
            // Name is the bare name; each later string adds a slash and the field name.
            Assert.Equal(name, Script.Call(typeof(Spell), "get_Name", None, spell));
            for (int k = 1; k < RecordStrings.Length; k++)
            {
                Assert.Equal(name + "/" + RecordStrings[k], Script.Call(typeof(Spell), "get_" + RecordStrings[k], None, spell));
            }
        }
    }
}
