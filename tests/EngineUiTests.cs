/*
 * The tests drive the project's script classes (purchaser, views, scrolling lists, text widgets,
 * small timed components, coroutines, web requests and a debug panel) by reflection. Do, Get and
 * Set look members up by name and exact parameter types through Script, and time advances only
 * when a test calls Engine.Step with fixed quarter-second frames. Make and NewScrollRect build the
 * game object trees each test needs before the calls. Purchaser keeps its store controller in a
 * static field, so NewPurchaser clears it before every Init. A purchaser counts as initialized
 * only after one frame has been stepped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// From script: purchasing, views, list and text widgets, small components, coroutines and
    /// web requests, the debug panel. Frames run with Engine.Step.
    /// </summary>
    public class EngineUiTests
    {
        /// <summary>
        /// Parameter-type arrays that pick one overload by its exact signature, reused across
        /// tests.
        /// </summary>
        private static readonly Type MB = typeof(MonoBehaviour);
        private static readonly Type[] None = Type.EmptyTypes;
        private static readonly Type[] Str = Sig(typeof(string));
        private static readonly Type[] StrBool = Sig(typeof(string), typeof(bool));
        private static readonly Type[] Routine = Sig(typeof(IEnumerator));
        private static readonly Type[] Int = Sig(typeof(int));
        /// <summary>
        /// Each frame a Steps call runs advances engine time by 0.25 s, so Steps(2) covers the 0.5
        /// s Invoke delay and Steps(4) covers one second.
        /// </summary>
        private static readonly Type[] Vec2 = Sig(typeof(Vector2));
        /// <summary>
        /// SetDragAction's parameters, in order: the action the tests count as reaching the top,
        /// the one for reaching the bottom, then two flags.
        /// </summary>
        private static readonly Type[] Drag = Sig(typeof(Action), typeof(Action), typeof(bool), typeof(bool));
        private static readonly Type[] StrColor = Sig(typeof(string), typeof(Color));
        private static readonly Type[] ScrollerInit = Sig(typeof(Action<int>), typeof(int));

        // A quarter second a frame keeps engine time exact.
        private const float Frame = 0.25f;

        /// <summary>
        /// The params array lets the field initializers write a signature inline.
        /// </summary>
        private static Type[] Sig(params Type[] types)
        {
            return types;
        }

        /// <summary>
        /// Creates a new object, parents it (null leaves it at the root) and returns the component
        /// added to it.
        /// </summary>
        private static T Make<T>(string name, Transform parent) where T : Component, new()
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(parent);
            return go.AddComponent<T>();
        }

        /// <summary>
        /// The scrolling scripts place their items or lines under content, and the tests count its
        /// children.
        /// </summary>
        private static ScrollRect NewScrollRect()
        {
            ScrollRect scroll = Make<ScrollRect>("Scroll", null);
            scroll.content = Make<RectTransform>("Content", scroll.transform);
            return scroll;
        }

        private static void Steps(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Engine.Step(Frame);
            }
        }

        /// <summary>
        /// The instance's runtime type is passed, so the member is looked up on the concrete script
        /// class; a void method gives null.
        /// </summary>
        private static object Do(object instance, string method, Type[] sig, params object[] args)
        {
            return Script.Call(instance.GetType(), method, sig, instance, args);
        }

        private static object Get(object instance, string field)
        {
            return Script.Get(instance.GetType(), field, instance);
        }

        private static void Set(object instance, string field, object value)
        {
            Script.Set(instance.GetType(), field, instance, value);
        }

        // ---- Purchasing ----

        private static object NewPurchaser(List<string> ids, List<object> answers)
        {
            // m_StoreController is static (the unpaid test reads it through the type), so it is
            // cleared first; otherwise a controller left by an earlier test would make
            // IsInitialized true too soon.
            Script.Set(typeof(Purchaser), "m_StoreController", null, null);
            object purchaser = Script.New(typeof(Purchaser), None);
            // All three callbacks (int failure reason, receipt object, string init error) feed one
            // list, so a test can see which one fired and how often.
            Do(purchaser, "Init", Sig(typeof(List<string>), typeof(Action<int>), typeof(Action<object>), typeof(Action<string>)), ids,
                (Action<int>)delegate(int reason) { answers.Add(reason); },
                (Action<object>)delegate(object receipt) { answers.Add(receipt); },
                (Action<string>)delegate(string error) { answers.Add(error); });
            return purchaser;
        }

        private static bool IsInitialized(object purchaser)
        {
            return (bool)Do(purchaser, "IsInitialized", None);
        }

        [Fact]
        public void Purchaser_InitialisedAtTheStoresAnswer_PaidPurchaseGivesReceipt()
        {
            List<object> answers = new List<object>();
            List<string> ids = new List<string> { "gem.paid" };
            object purchaser = NewPurchaser(ids, answers);
            Assert.Same(ids, Get(purchaser, "ProductConsumeableIDList"));
            Assert.False(IsInitialized(purchaser));
            // The store answers initialization only when a frame is stepped, not during Init.
            Engine.Step(Frame);
            Assert.True(IsInitialized(purchaser));
            IStoreController store = (IStoreController)Script.Get(typeof(Purchaser), "m_StoreController", null);
            // Only a product marked paid completes; the unpaid test shows the other path ends in
            // PaymentDeclined.
            UnityPurchasing.MarkPaid("gem.paid");
            store.InitiatePurchase("gem.paid");
            // Exactly one answer arrives: the receipt, carrying the product id as Payload and a
            // non-empty transaction id.
            PurcharseReceipt receipt = Assert.IsType<PurcharseReceipt>(Assert.Single(answers));
            Assert.Equal("StandIn", Get(receipt, "Store"));
            Assert.False(string.IsNullOrEmpty((string)Get(receipt, "TransactionID")));
            Assert.Equal("gem.paid", Get(receipt, "Payload"));
        }

        [Fact]
        public void Purchaser_UnpaidPurchaseAndFailedInit_ReachOnlyTheirOwnCallbacks()
        {
            List<object> answers = new List<object>();
            NewPurchaser(new List<string> { "gem.unpaid" }, answers);
            Engine.Step(Frame);
            Purchaser.m_StoreController.InitiatePurchase("gem.unpaid");
            // The failure reason reaches the int callback as the enum's int value, and nothing
            // else is reported.
            Assert.Equal(new object[] { (int)PurchaseFailureReason.PaymentDeclined }, answers);

            answers.Clear();
            // With no product ids, init fails: only the string callback fires, with
            // "NoProductsAvailable", and the purchaser stays uninitialized.
            object purchaser = NewPurchaser(new List<string>(), answers);
            Engine.Step(Frame);
            Assert.Equal(new object[] { "NoProductsAvailable" }, answers);
            Assert.False(IsInitialized(purchaser));
        }

        // ---- Views ----

        private static readonly Type[] CommonTypes = new Type[]
        {
            typeof(AudioSource), typeof(AudioClip), typeof(Text), typeof(NumScrollTool), typeof(RawImage),
            typeof(Image), typeof(Transform), typeof(GameObject), typeof(TextScroller), typeof(TextButton),
            typeof(RectTransform), typeof(Button), typeof(InputField), typeof(UIAnimationBaseCtrl), typeof(UIViewBase),
            typeof(UIScroller), typeof(Texture), typeof(ProgressScrollFilled), typeof(ScrollRect), typeof(GridLayoutGroup),
            typeof(Scrollbar), typeof(TextScrollView), typeof(Mesh), typeof(Outline), typeof(Material),
            typeof(Slider), typeof(Empty4Raycast), typeof(CanvasGroup), typeof(Sprite), typeof(Camera),
            typeof(Canvas), typeof(CanvasScaler)
        };

        /// <summary>
        /// Closes GetCommon over the requested type and requires that Script.App reports a
        /// redirection for that closed method before invoking it through Script.App.
        /// </summary>
        private static object GetCommon(UIViewBase view, Type type, string name)
        {
            MethodInfo method = typeof(UIViewBase).GetMethod("GetCommon").MakeGenericMethod(type);
            Assert.True(Script.App.HasRedirection(method), "GetCommon<" + type.Name + "> has no stub");
            return Script.App.Invoke(method, view, name);
        }

        [Fact]
        public void UIViewBase_GetCommon_GivesEachBoundTypeByName()
        {
            UIViewBase view = Make<UIViewBase>("View", null);
            MethodInfo add = typeof(GameObject).GetMethod("AddComponent");
            // Each type is looked up by its own name, so every entry must resolve to exactly the
            // object made for it.
            foreach (Type type in CommonTypes)
            {
                object expected;
                // Types that are neither components nor GameObject are assets and are found
                // through CommonAssets by their name; everything else becomes a child object of
                // the view.
                if (!typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject))
                {
                    UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
                    asset.name = type.Name;
                    view.CommonAssets.Add(asset);
                    expected = asset;
                }
                else
                {
                    GameObject child = new GameObject(type.Name);
                    child.transform.SetParent(view.transform);
                    // GameObject expects the child itself and Transform the transform every object
                    // already has; any other component is added to the child.
                    expected = type == typeof(GameObject) ? (object)child
                        : type == typeof(Transform) ? child.transform
                        : add.MakeGenericMethod(type).Invoke(child, null);
                }
                Assert.Same(expected, GetCommon(view, type, type.Name));
            }
            // A name that matches nothing gives null rather than throwing.
            Assert.Null(GetCommon(view, typeof(Text), "Missing"));
        }

        [Fact]
        public void UIViewBase_GetCommon_NameHeldAsAnotherKind_GivesNull()
        {
            UIViewBase view = Make<UIViewBase>("View", null);
            Make<Text>("Title", view.transform);
            Mesh mesh = new Mesh();
            mesh.name = "Body";
            view.CommonAssets.Add(mesh);
            // The name matches, but the object holds no Button and the asset is a Mesh rather than
            // a Material, so both lookups give null.
            Assert.Null(GetCommon(view, typeof(Button), "Title"));
            Assert.Null(GetCommon(view, typeof(Material), "Body"));
        }

        // ---- Lists and text widgets ----

        private static UIScroller NewScroller(List<int> freshed)
        {
            UIScroller scroller = Make<UIScroller>("Scroller", null);
            // The prefab stays inactive, while copies made by GetNewObj are active.
            scroller.ItemPrefab = Make<UIViewBase>("Item", null).gameObject;
            scroller.ItemPrefab.SetActive(false);
            scroller.ShowNum = 5;
            Set(scroller, "ScrollView", NewScrollRect());
            Set(scroller, "Scrollbar", Make<Scrollbar>("Bar", null));
            // Ten items with ShowNum 5: Init creates five views and refreshes indices 0 to 4.
            Do(scroller, "Init", ScrollerInit, (Action<int>)delegate(int i) { freshed.Add(i); }, 10);
            return scroller;
        }

        private static List<int> Shown(UIScroller scroller)
        {
            List<int> shown = new List<int>();
            // Besides collecting indices, this checks that every view in _itemList is active;
            // sorting makes the result independent of list order.
            foreach (ItemIndex item in (List<ItemIndex>)Get(scroller, "_itemList"))
            {
                Assert.True(item.Item.gameObject.activeSelf);
                shown.Add(item.Index);
            }
            shown.Sort();
            return shown;
        }

        private static TextScroller NewLog()
        {
            TextScroller log = Make<TextScroller>("Log", null);
            // The template line has a Text and stays hidden; the lines that appear are copies
            // placed under the scroll content, not under the log.
            RectTransform line = Make<RectTransform>("Line", log.transform);
            line.gameObject.AddComponent<Text>();
            line.gameObject.SetActive(false);
            Set(log, "MyScrollView", NewScrollRect());
            Set(log, "RootTextItem", line);
            return log;
        }

        [Fact]
        public void Widgets_ScrollerTextScrollerTextViewProgressAndSizeFit()
        {
            List<int> freshed = new List<int>();
            UIScroller scroller = NewScroller(freshed);
            Scrollbar bar = (Scrollbar)Get(scroller, "Scrollbar");
            Assert.Equal(new List<int> { 0, 1, 2, 3, 4 }, freshed);
            Assert.Equal(5, ((ScrollRect)Get(scroller, "ScrollView")).content.childCount);
            // y = 0 is the bottom, so the last five of ten items (5 to 9) are shown and the
            // scrollbar follows to 0.
            Do(scroller, "OnValueChange", Vec2, new Vector2(0, 0));
            Assert.Equal(new List<int> { 5, 6, 7, 8, 9 }, Shown(scroller));
            Assert.Equal(0f, bar.value);
            // TurnIndexItem puts the given index first: 2 gives 2 to 6.
            Do(scroller, "TurnIndexItem", Int, 2);
            Assert.Equal(new List<int> { 2, 3, 4, 5, 6 }, Shown(scroller));
            // ResetPostion returns to items 0 to 4 with the bar at 1 (top), and leaves no view in
            // the pool.
            Do(scroller, "ResetPostion", None);
            Assert.Equal(new List<int> { 0, 1, 2, 3, 4 }, Shown(scroller));
            Assert.Equal(1f, bar.value);
            Assert.Empty((Queue<ItemIndex>)Get(scroller, "_unUsedQueue"));
            Transform parent = new GameObject("Parent").transform;
            // GetNewObj copies the prefab under the given parent and activates the copy even
            // though the prefab is inactive.
            UIViewBase made = (UIViewBase)Do(scroller, "GetNewObj", Sig(typeof(Transform), typeof(GameObject)), parent, scroller.ItemPrefab);
            Assert.Same(parent, made.transform.parent);
            Assert.True(made.gameObject.activeSelf);

            TextScroller log = NewLog();
            ScrollRect logView = (ScrollRect)Get(log, "MyScrollView");
            int bottoms = 0;
            // Only the bottom action is given; the first flag is false and the second true.
            Do(log, "SetDragAction", Drag, null, (Action)delegate { bottoms++; }, false, true);
            // With false, adding a line leaves the view at the top (1).
            Do(log, "AddNewTextLine", StrBool, "a", false);
            Assert.Equal(1f, logView.verticalNormalizedPosition);
            // With true, the view moves to the bottom (0), and reaching it calls the bottom action
            // once.
            Do(log, "AddTextCheckCanNewText", StrBool, "b", true);
            Assert.Equal(0f, logView.verticalNormalizedPosition);
            Assert.Equal(1, bottoms);
            Assert.Equal(2, logView.content.childCount);
            Assert.Equal("b", logView.content.GetChild(1).GetComponent<Text>().text);
            Assert.True(logView.content.GetChild(1).gameObject.activeSelf);
            Assert.False(((RectTransform)Get(log, "RootTextItem")).gameObject.activeSelf);
            // Both MoveBottom and DirectToBottom(true) move the view from the top to the bottom.
            logView.verticalNormalizedPosition = 1;
            Do(log, "MoveBottom", None);
            Assert.Equal(0f, logView.verticalNormalizedPosition);
            logView.verticalNormalizedPosition = 1;
            Do(log, "DirectToBottom", Sig(typeof(bool)), true);
            Assert.Equal(0f, logView.verticalNormalizedPosition);

            TextScrollView view = Make<TextScrollView>("TextView", null);
            view.MyScrollView = NewScrollRect();
            view.MyText = Make<Text>("Text", view.transform);
            // The first line on empty text gets no leading newline; AppendText with false adds "y"
            // with no newline and no scroll, so the text ends as "xy\nz".
            Do(view, "AppendTextNewLine", Str, "x");
            view.MyScrollView.verticalNormalizedPosition = 1;
            Do(view, "AppendText", StrBool, "y", false);
            Assert.Equal(1f, view.MyScrollView.verticalNormalizedPosition);
            // A new line does scroll to the bottom, unlike AppendText with false just before.
            Do(view, "AppendTextNewLine", Str, "z");
            Assert.Equal("xy\nz", view.MyText.text);
            Assert.Equal(0f, view.MyScrollView.verticalNormalizedPosition);
            view.MyScrollView.verticalNormalizedPosition = 1;
            Do(view, "MoveBottom", None);
            Assert.Equal(0f, view.MyScrollView.verticalNormalizedPosition);

            ProgressScrollFilled progress = Make<ProgressScrollFilled>("Progress", null);
            progress.m_FillImage = Make<Image>("Fill", progress.transform);
            Set(progress, "m_NumText", Make<Text>("Num", progress.transform));
            // Fresh sets the fill from the ratio (0.25) and writes the two strings as "1/4".
            Do(progress, "Fresh", Sig(typeof(float), typeof(string), typeof(string)), 0.25f, "1", "4");
            Assert.Equal(0.25f, progress.m_FillImage.fillAmount);
            Assert.Equal("1/4", ((Text)Get(progress, "m_NumText")).text);

            RectTransform box = Make<RectTransform>("Box", null);
            RectTransform content = Make<RectTransform>("Content", box);
            content.sizeDelta = new Vector2(30, 70);
            // ResetSize copies the content's sizeDelta (30, 70) onto its parent box.
            Do(content.gameObject.AddComponent<ContentParentSizeFit>(), "ResetSize", None);
            Assert.Equal(30f, box.sizeDelta.x);
            Assert.Equal(70f, box.sizeDelta.y);
        }

        [Fact]
        public void UIScroller_Scrolling_RecyclesViewsThroughThePool()
        {
            List<int> freshed = new List<int>();
            UIScroller scroller = NewScroller(freshed);
            // Keeps the five views made by Init, to check later that only these are ever reused.
            List<UIViewBase> views = scroller._itemList.ConvertAll(delegate(ItemIndex item) { return item.Item; });
            freshed.Clear();
            // y = 0.6 shows items 2 to 6 (y = 0 gave 5 to 9); only 5 and 6 are refreshed, because
            // views for 2 to 4 stay as they are.
            Do(scroller, "OnValueChange", Vec2, new Vector2(0, 0.6f));
            Assert.Equal(new List<int> { 5, 6 }, freshed);
            Assert.Equal(new List<int> { 2, 3, 4, 5, 6 }, Shown(scroller));
            // An index past the end stops at the last full page, 5 to 9.
            Do(scroller, "TurnIndexItem", Int, 99);
            Assert.Equal(new List<int> { 5, 6, 7, 8, 9 }, Shown(scroller));
            // Re-running Init with three items shows 0 to 2 and moves the two extra views to the
            // pool instead of destroying them.
            Do(scroller, "Init", ScrollerInit, (Action<int>)delegate(int i) { }, 3);
            Assert.Equal(new List<int> { 0, 1, 2 }, Shown(scroller));
            Assert.Equal(2, ((Queue<ItemIndex>)Get(scroller, "_unUsedQueue")).Count);
            // A negative index stops at 0.
            Do(scroller, "TurnIndexItem", Int, -3);
            Assert.Equal(new List<int> { 0, 1, 2 }, Shown(scroller));
            // Every view shown is one of the first five; no other was made.
            Assert.Equal(5, scroller.ScrollView.content.childCount);
            foreach (ItemIndex item in scroller._itemList)
            {
                Assert.Contains(item.Item, views);
            }
        }

        [Fact]
        public void TextScroller_PastMaxLines_ReusesTheOldest_AndStaysPutWhenNotDirected()
        {
            TextScroller log = NewLog();
            // With at most two lines, the third line reuses the oldest line object, so "a" is gone
            // and "b", "c" stay in order.
            log.MaxLineNum = 2;
            int tops = 0;
            Do(log, "SetDragAction", Drag, (Action)delegate { tops++; }, null, false, true);
            // Bottom-following is switched off, so adding lines leaves the view at the top.
            Do(log, "DirectToBottom", Sig(typeof(bool)), false);
            foreach (string text in new string[] { "a", "b", "c" })
            {
                Do(log, "AddTextCheckCanNewText", StrBool, text, true);
            }
            Transform content = log.MyScrollView.content;
            Assert.Equal(2, content.childCount);
            Assert.Equal("b", content.GetChild(0).GetComponent<Text>().text);
            Assert.Equal("c", content.GetChild(1).GetComponent<Text>().text);
            Assert.Equal(1f, log.MyScrollView.verticalNormalizedPosition);
            // Setting the top again still does not call the top action here.
            log.MyScrollView.verticalNormalizedPosition = 1;
            Assert.Equal(0, tops);
        }

        // ---- Small components ----

        [Fact]
        public void SmallComponents_SpacingBlinkAnimationTipAndDestroySelf()
        {
            TextSpacing spacing = Make<TextSpacing>("Spacing", null);
            // A round trip that only checks the private field keeps its value.
            Set(spacing, "_textSpacing", 2.5f);
            Assert.Equal(2.5f, Get(spacing, "_textSpacing"));

            EyeBlinkEffect source = Make<EyeBlinkEffect>("Source", null);
            source.BlinkFrames = 2;
            EyeBlinkEffect eye = Make<EyeBlinkEffect>("Eye", null);
            eye.CloseEye = new GameObject("Closed");
            eye.CloseEye.SetActive(false);
            // Copy takes BlinkFrames (2) from source, so the eye closes at Play, stays closed
            // after one frame and opens after the second.
            Do(eye, "Copy", Sig(typeof(EyeBlinkEffect)), source);
            Do(eye, "Play", None);
            Assert.True(eye.CloseEye.activeSelf);
            Steps(1);
            Assert.True(eye.CloseEye.activeSelf);
            Steps(1);
            Assert.False(eye.CloseEye.activeSelf);

            UIAnimationBaseCtrl anim = Make<UIAnimationBaseCtrl>("Anim", null);
            anim.transform.localPosition = new Vector3(1, 0, 0);
            anim.MoveOffset = new Vector3(0, 8, 0);
            anim.Frames = 4;
            // An offset of (0, 8, 0) over four frames brings (1, 0, 0) to (1, 8, 0);
            // ResetByOriginData restores the start position.
            Do(anim, "DoSelfAnimation", None);
            Steps(4);
            Assert.Equal(new Vector3(1, 8, 0), anim.transform.localPosition);
            Do(anim, "ResetByOriginData", None);
            Assert.Equal(new Vector3(1, 0, 0), anim.transform.localPosition);

            Transform canvas = new GameObject("Canvas").transform;
            Part_UpTips tip = Make<Part_UpTips>("Tip", canvas);
            tip.TipText = Make<Text>("Text", tip.transform);
            tip.Frames = 3;
            Color red = new Color(1, 0, 0, 1);
            // Init shows the text in the given color; over Frames = 3 the tip rises 2 per frame to
            // y = 6, and only after the third frame is it detached and deactivated.
            Do(tip, "Init", StrColor, "+5", red);
            Assert.Equal("+5", tip.TipText.text);
            Assert.Equal(red, tip.TipText.color);
            Steps(2);
            Assert.Same(canvas, tip.transform.parent);
            Steps(1);
            Assert.Equal(6f, tip.transform.localPosition.y);
            Assert.Null(tip.transform.parent);
            Assert.False(tip.gameObject.activeSelf);

            DestroySelf self = Make<DestroySelf>("Effect", canvas);
            int called = 0;
            // Init renames the object; the callback fires once, after the fourth frame (one
            // second), and the object is then detached and deactivated.
            Do(self, "Init", Sig(typeof(string), typeof(Action)), "Hit", (Action)delegate { called++; });
            Assert.Equal("Hit", self.gameObject.name);
            Steps(3);
            Assert.Equal(0, called);
            Assert.Same(canvas, self.transform.parent);
            Steps(1);
            Assert.Equal(1, called);
            Assert.Null(self.transform.parent);
            Assert.False(self.gameObject.activeSelf);
        }

        [Fact]
        public void EyeBlinkEffect_PlayAgainMidBlink_RestartsTheBlink()
        {
            EyeBlinkEffect eye = Make<EyeBlinkEffect>("Eye", null);
            eye.CloseEye = new GameObject("Closed");
            eye.BlinkFrames = 3;
            // BlinkFrames 3: the second Play, two frames in, restarts the count, so the eye is
            // still closed two frames later and opens on the third frame after the restart.
            Do(eye, "Play", None);
            Steps(2);
            Do(eye, "Play", None);
            Steps(2);
            Assert.True(eye.CloseEye.activeSelf);
            Steps(1);
            Assert.False(eye.CloseEye.activeSelf);
        }

        [Fact]
        public void UIAnimationBaseCtrl_ReplayStartsFromTheOrigin_ResetMidwayStops()
        {
            UIAnimationBaseCtrl anim = Make<UIAnimationBaseCtrl>("Anim", null);
            // Four units over four frames is one unit per frame.
            anim.MoveOffset = new Vector3(4, 0, 0);
            anim.Frames = 4;
            Do(anim, "DoSelfAnimation", None);
            Steps(2);
            // Replaying mid-move jumps back to the origin, and the next frame is step one again:
            // (1, 0, 0).
            Do(anim, "DoSelfAnimation", None);
            Assert.Equal(new Vector3(0, 0, 0), anim.transform.localPosition);
            Steps(1);
            Assert.Equal(new Vector3(1, 0, 0), anim.transform.localPosition);
            // Reset halfway stops the move: three more frames leave the object at the origin.
            Do(anim, "ResetByOriginData", None);
            Steps(3);
            Assert.Equal(new Vector3(0, 0, 0), anim.transform.localPosition);
        }

        [Fact]
        public void Part_UpTips_CopiesOfOnePrefab_EachShowTheirTextAndRiseOnce()
        {
            Part_UpTips prefab = Make<Part_UpTips>("Tip", null);
            prefab.TipText = Make<Text>("Text", prefab.transform);
            Transform canvas = new GameObject("Canvas").transform;
            List<Part_UpTips> tips = new List<Part_UpTips>();
            foreach (string text in new string[] { "a", "b" })
            {
                // Each copy is an instance of the prefab under the canvas; TipText must point at
                // the copy's own child "Text", not at the prefab's.
                Part_UpTips tip = UnityEngine.Object.Instantiate(prefab.gameObject, canvas).GetComponent<Part_UpTips>();
                Do(tip, "Init", StrColor, text, new Color(1, 1, 1, 1));
                tips.Add(tip);
            }
            Steps(1);
            foreach (Part_UpTips tip in tips)
            {
                Assert.Same(tip.transform.Find("Text").GetComponent<Text>(), tip.TipText);
                // After one frame each copy has risen 2; the prefab keeps empty text and y = 0.
                Assert.Equal(2f, tip.transform.localPosition.y);
            }
            Assert.Equal("b", tips[1].TipText.text);
            Assert.Equal("", prefab.TipText.text);
            Assert.Equal(0f, prefab.transform.localPosition.y);
        }

        // ---- Coroutines, Invoke and web requests ----

        private class Counter : MonoBehaviour
        {
            public int A;
            public int B;
            public int Pings;

            /// <summary>
            /// Public so the test can start it from its enumerator; CountB is private and is
            /// started only by name.
            /// </summary>
            public IEnumerator CountA()
            {
                while (true)
                {
                    A++;
                    yield return null;
                }
            }

            private IEnumerator CountB()
            {
                while (true)
                {
                    B++;
                    yield return null;
                }
            }

            /// <summary>
            /// Private and called only by name through Invoke; it starts another CountB.
            /// </summary>
            private void Ping()
            {
                Pings++;
                StartCoroutine("CountB");
            }
        }

        /// <summary>
        /// Serves "/page" on a free port of 127.0.0.1; any other path is 404.
        /// </summary>
        private sealed class Site : IDisposable
        {
            private readonly HttpListener mListener = new HttpListener();
            internal readonly string Url;

            internal Site(byte[] body)
            {
                Url = "http://127.0.0.1:" + FreePort() + "/";
                mListener.Prefixes.Add(Url);
                mListener.Start();
                // Serving runs on the thread pool so the constructor returns with the listener
                // already started.
                Task.Run(delegate { Serve(body); });
            }

            private void Serve(byte[] body)
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = mListener.GetContext();
                        // Every request gets the same body; only the status depends on the path.
                        context.Response.StatusCode = context.Request.Url.AbsolutePath == "/page" ? 200 : 404;
                        context.Response.Close(body, false);
                    }
                }
                catch (Exception)
                {
                }
            }

            public void Dispose()
            {
                mListener.Close();
            }

            internal static int FreePort()
            {
                // Port 0 lets the system pick a free port; it is read and released so the
                // listener, or a request that must find nothing, can use it.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                return port;
            }
        }

        [Fact]
        public void EngineCalls_CoroutinesInvokeAndWebRequest()
        {
            Counter counter = new GameObject("Counter").AddComponent<Counter>();
            IEnumerator a = counter.CountA();
            // Both overloads return a Coroutine; a started coroutine runs to its first yield at
            // once, so one frame later A and B are both 2.
            Assert.IsType<Coroutine>(Script.Call(MB, "StartCoroutine", Routine, counter, a));
            Assert.IsType<Coroutine>(Script.Call(MB, "StartCoroutine", Str, counter, "CountB"));
            Steps(1);
            Assert.Equal(2, counter.A);
            Assert.Equal(2, counter.B);
            // A coroutine stopped by its enumerator stays at 2 while CountB, still running,
            // reaches 3.
            Script.Call(MB, "StopCoroutine", Routine, counter, a);
            Steps(1);
            Assert.Equal(2, counter.A);
            Assert.Equal(3, counter.B);
            // Stopping by name ends CountB.
            Script.Call(MB, "StopCoroutine", Str, counter, "CountB");
            Steps(1);
            Assert.Equal(3, counter.B);
            Script.Call(MB, "StartCoroutine", Routine, counter, counter.CountA());
            Script.Call(MB, "StartCoroutine", Str, counter, "CountB");
            // Each coroutine started here still runs its first step immediately (A 3, B 4) before
            // StopAllCoroutines ends both.
            Script.Call(MB, "StopAllCoroutines", None, counter);
            Steps(1);
            Assert.Equal(3, counter.A);
            Assert.Equal(4, counter.B);
            // A 0.5 s delay is two frames: nothing after the first, Ping after the second, and its
            // new CountB's immediate step makes B 5; two more frames show Invoke fires only once.
            Script.Call(MB, "Invoke", Sig(typeof(string), typeof(float)), counter, "Ping", 0.5f);
            Steps(1);
            Assert.Equal(0, counter.Pings);
            Steps(1);
            Assert.Equal(1, counter.Pings);
            Assert.Equal(5, counter.B);
            Steps(2);
            Assert.Equal(1, counter.Pings);

            byte[] body = Encoding.UTF8.GetBytes("hello");
            using (Site site = new Site(body))
            {
                object request = Script.New(typeof(UnityWebRequest), Str, site.Url + "page");
                // Send returns an operation that is already done, so the response can be read at
                // once; properties are called through their get_ accessors.
                Assert.True(((AsyncOperation)Do(request, "Send", None)).isDone);
                Assert.False((bool)Do(request, "get_isError", None));
                Assert.Null(Do(request, "get_error", None));
                Assert.Equal(200L, Do(request, "get_responseCode", None));
                Assert.Equal(body, Do(Do(request, "get_downloadHandler", None), "get_data", None));
            }
        }

        [Fact]
        public void UnityWebRequest_OnlyAFailedConnectionIsAnError()
        {
            using (Site site = new Site(new byte[0]))
            {
                // A 404 response is not an error: isError is false, error is null and the code is
                // kept.
                object missing = Script.New(typeof(UnityWebRequest), Str, site.Url + "missing");
                Do(missing, "Send", None);
                Assert.False((bool)Do(missing, "get_isError", None));
                Assert.Null(Do(missing, "get_error", None));
                Assert.Equal(404L, Do(missing, "get_responseCode", None));
            }
            // No listener is on this port, so the connection fails: isError is true, the code is 0
            // and error holds a message.
            object closed = Script.New(typeof(UnityWebRequest), Str, "http://127.0.0.1:" + Site.FreePort() + "/page");
            Do(closed, "Send", None);
            Assert.True((bool)Do(closed, "get_isError", None));
            Assert.Equal(0L, Do(closed, "get_responseCode", None));
            Assert.False(string.IsNullOrEmpty((string)Do(closed, "get_error", None)));
        }

        // ---- Debug panel ----

        [Fact]
        public void DebugPanel_FiveButtons_MoveLayerToggleAndFade()
        {
            GameObject root = new GameObject("Root");
            GraphicRaycaster raycaster = root.AddComponent<GraphicRaycaster>();
            CanvasGroup group = root.AddComponent<CanvasGroup>();
            rentalinTest panel = new GameObject("Debug").AddComponent<rentalinTest>();
            panel.root = root;
            // Button 0 sets layer 8 and disables the raycaster, button 1 sets layer 5 and enables
            // it, button 2 toggles the root's active state, and buttons 3 and 4 set the group's
            // alpha to 0 and 1 without touching layer or raycaster.
            Engine.Click(panel, 0);
            Assert.Equal(8, root.layer);
            Assert.False(raycaster.enabled);
            Engine.Click(panel, 1);
            Assert.Equal(5, root.layer);
            Assert.True(raycaster.enabled);
            Engine.Click(panel, 2);
            Assert.False(root.activeSelf);
            Engine.Click(panel, 2);
            Assert.True(root.activeSelf);
            Engine.Click(panel, 3);
            Assert.Equal(0f, group.alpha);
            Assert.Equal(5, root.layer);
            Assert.True(raycaster.enabled);
            Engine.Click(panel, 4);
            Assert.Equal(1f, group.alpha);
        }
    }
}
