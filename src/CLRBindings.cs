namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds the generated list of CLR bindings the interpreter uses, so calls from interpreted
    /// code reach these engine and library members through direct stubs rather than through
    /// reflection.
    /// </summary>
    internal class CLRBindings
    {
        /// <summary>
        /// Holds no state; everything it does is done by the static Initialize and Shutdown
        /// methods.
        /// </summary>
        public CLRBindings()
        {
        }

        /// <summary>
        /// Initialize the CLR binding, please invoke this AFTER CLR Redirection registration
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名样式", Justification = "<挂起>")]
        public static void Initialize(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Each Register call looks up members of one host type and hands the interpreter a
            // stub for each of them. A type that has no line here still works from script code,
            // but it falls back to reflection and runs slower.
            // Base classes are registered near their derived types, but each binding registers
            // only the members its own type declares, because the lookups use DeclaredOnly.
            // Inherited members therefore need the base type's own binding as well.
            PlatformUtils_Binding.Register(app);
            UnityEngine_MonoBehaviour_Binding.Register(app);
            // The order of these calls follows no dependency that can be seen here. Each
            // registration stands alone, so a line can be added anywhere in the list.
            Eint_Binding.Register(app);
            EditorUtils_Binding.Register(app);
            UIViewBase_Binding.Register(app);
            DestroySelf_Binding.Register(app);
            Spell_Binding.Register(app);
            ReadBinaryTool_Binding.Register(app);
            PromTypeTool_Binding.Register(app);
            Estring_Binding.Register(app);
            FileBaseUtils_Binding.Register(app);
            Purchaser_Binding.Register(app);
            PurcharseReceipt_Binding.Register(app);
            PromType_Binding.Register(app);
            ClassBaseUtils_Binding.Register(app);
            UIAnimationBaseCtrl_Binding.Register(app);
            TextScroller_Binding.Register(app);
            UIScroller_Binding.Register(app);
            ProgressScrollFilled_Binding.Register(app);
            ContentParentSizeFit_Binding.Register(app);
            TextSpacing_Binding.Register(app);
            EyeBlinkEffect_Binding.Register(app);
            TextScrollView_Binding.Register(app);
            Part_UpTips_Binding.Register(app);
            UnityEngine_Networking_UnityWebRequest_Binding.Register(app);
            UnityEngine_Networking_DownloadHandler_Binding.Register(app);
            Efloat_Binding.Register(app);
        }

        /// <summary>
        /// Release the CLR binding, please invoke this BEFORE ILRuntime Appdomain destroy
        /// </summary>
        public static void Shutdown(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
        }
    }
}
