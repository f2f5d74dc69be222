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
            System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
            // Base classes are registered near their derived types, but each binding registers
            // only the members its own type declares, because the lookups use DeclaredOnly.
            // Inherited members therefore need the base type's own binding as well.
            UnityEngine_Object_Binding.Register(app);
            UnityEngine_Component_Binding.Register(app);
            UnityEngine_Application_Binding.Register(app);
            AndirDebug_Binding.Register(app);
            PlatformUtils_Binding.Register(app);
            TDebug_Binding.Register(app);
            MemoryModity_Binding.Register(app);
            UnityEngine_Screen_Binding.Register(app);
            UnityEngine_Mathf_Binding.Register(app);
            UnityEngine_Resolution_Binding.Register(app);
            // Common system types such as String, Int32, Object and Type are registered here in
            // the same way as the game types, so their members are also called through stubs.
            System_String_Binding.Register(app);
            UnityEngine_Color_Binding.Register(app);
            UnityEngine_MonoBehaviour_Binding.Register(app);
            JobMgr_Binding.Register(app);
            UnityEngine_Time_Binding.Register(app);
            System_GC_Binding.Register(app);
            UnityEngine_Input_Binding.Register(app);
            System_Type_Binding.Register(app);
            UnityEngine_AssetBundle_Binding.Register(app);
            UnityEngine_Material_Binding.Register(app);
            UnityEngine_Shader_Binding.Register(app);
            // The order of these calls follows no dependency that can be seen here. Each
            // registration stands alone, so a line can be added anywhere in the list.
            System_Object_Binding.Register(app);
            Eint_Binding.Register(app);
            UnityEngine_CanvasGroup_Binding.Register(app);
            System_IO_File_Binding.Register(app);
            UnityEngine_GameObject_Binding.Register(app);
            UnityEngine_PlayerPrefs_Binding.Register(app);
            UnityEngine_Caching_Binding.Register(app);
            System_Int32_Binding.Register(app);
            UnityEngine_Debug_Binding.Register(app);
            System_Char_Binding.Register(app);
            JavaHelper_Binding.Register(app);
            System_Exception_Binding.Register(app);
            System_IO_BinaryReader_Binding.Register(app);
            UnityEngine_WWW_Binding.Register(app);
            UnityEngine_WaitForSeconds_Binding.Register(app);
            System_NotSupportedException_Binding.Register(app);
            UnityEngine_AsyncOperation_Binding.Register(app);
            EditorUtils_Binding.Register(app);
            UnityEngine_SceneManagement_SceneManager_Binding.Register(app);
            // Every closed generic, such as Dictionary of Int32 to Int32, needs its own binding.
            // Binding one instantiation does not cover another, so a new pairing of type arguments
            // used in scripts needs a line of its own.
            System_Collections_Generic_Dictionary_2_Int32_Int32_Binding.Register(app);
            UnityEngine_AudioSource_Binding.Register(app);
            // The List<AudioSource> binding is separate from the AudioSource binding. Registering
            // the element type does not cover the list that holds it.
            System_Collections_Generic_List_1_AudioSource_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_AudioClip_Binding.Register(app);
            UnityEngine_AudioClip_Binding.Register(app);
            UnityEngine_AndroidJavaObject_Binding.Register(app);
            UnityEngine_AndroidJavaClass_Binding.Register(app);
            UIViewBase_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_DestroySelf_Binding.Register(app);
            DestroySelf_Binding.Register(app);
            System_Collections_Generic_List_1_DestroySelf_Binding.Register(app);
            System_Collections_Generic_List_1_MonoBehaviour_Binding.Register(app);
            System_Enum_Binding.Register(app);
            System_Array_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int16_Hashtable_Binding.Register(app);
            UnityEngine_TextAsset_Binding.Register(app);
            System_Collections_Hashtable_Binding.Register(app);
            System_Collections_Generic_List_1_String_Binding.Register(app);
            // ILTypeInstance stands for any object whose type is defined in interpreted code.
            // Collections of such script types are therefore bound once through this single type
            // argument, not once for each script type.
            System_Collections_Generic_List_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_Int32_Binding.Register(app);
            Spell_Binding.Register(app);
            System_Text_StringBuilder_Binding.Register(app);
            UnityEngine_EventSystems_EventTrigger_Binding.Register(app);
            System_Collections_Generic_List_1_UnityEngine_EventSystems_EventTrigger_Binding_Entry_Binding.Register(app);
            UnityEngine_EventSystems_EventTrigger_Binding_Entry_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_BaseEventData_Binding.Register(app);
            System_Action_1_Object_Binding.Register(app);
            System_Action_Binding.Register(app);
            TUtilityBase_Binding.Register(app);
            UnityEngine_UI_Text_Binding.Register(app);
            UnityEngine_GUI_Binding.Register(app);
            UnityEngine_Rect_Binding.Register(app);
            UnityEngine_Color32_Binding.Register(app);
            UnityEngine_Vector3_Binding.Register(app);
            UnityEngine_Camera_Binding.Register(app);
            UnityEngine_Transform_Binding.Register(app);
            UnityEngine_Quaternion_Binding.Register(app);
            System_Collections_Generic_List_1_Vector3_Binding.Register(app);
            UnityEngine_Mesh_Binding.Register(app);
            System_Collections_Generic_List_1_Single_Binding.Register(app);
            System_Activator_Binding.Register(app);
            System_Collections_Generic_List_1_ItemIndexAdapter_Binding_Adaptor_Binding.Register(app);
            ItemIndex_Binding.Register(app);
            System_Collections_Generic_List_1_NumScrollTool_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_ItemIndexAdapter_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_List_1_Text_Binding.Register(app);
            System_Collections_Generic_List_1_Part_UpTips_Binding.Register(app);
            UnityEngine_QualitySettings_Binding.Register(app);
            UnityEngine_Resources_Binding.Register(app);
            System_Threading_Thread_Binding.Register(app);
            System_Collections_Generic_List_1_Thread_Binding.Register(app);
            // Nested types such as a List Enumerator have their own binding class, whose name
            // joins the outer and inner type names.
            System_Collections_Generic_List_1_Thread_Binding_Enumerator_Thread_Binding.Register(app);
            System_IDisposable_Binding.Register(app);
            TUtils_Binding.Register(app);
            ReadBinaryTool_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Spell_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding.Register(app);
            // A dictionary's Enumerator and its KeyValuePair are registered next to it, because a
            // foreach loop in script code calls members on both.
            System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_Enumerator_Int32_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_ILTypeInstance_Binding.Register(app);
            UnityEngine_Random_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_String_Binding.Register(app);
            System_DateTime_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int16_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_Enumerator_Int32_Int32_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_PromType_Int32_Binding.Register(app);
            PromTypeTool_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int32_Array_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int32_Array_Binding_Enumerator_Int32_Int32_Array_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Int32_Array_Binding.Register(app);
            System_Collections_Generic_List_1_Spell_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Eint_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Action_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding_Enumerator_Int32_List_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_List_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_Boolean_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_PromType_Int32_Binding_Enumerator_PromType_Int32_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_PromType_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_Int32_Binding_Enumerator_Int32_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_List_1_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_ILTypeInstance_Binding_Enumerator_Int32_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
            Estring_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Action_1_Object_Binding.Register(app);
            System_Text_Encoding_Binding.Register(app);
            // Third-party libraries used from scripts, such as the JSON mapper, are registered
            // here alongside the engine types.
            LitJson_JsonMapper_Binding.Register(app);
            System_Double_Binding.Register(app);
            UnityEngine_SystemInfo_Binding.Register(app);
            System_Boolean_Binding.Register(app);
            LoadDllHelper_Binding.Register(app);
            FileBaseUtils_Binding.Register(app);
            MainLauncher_Binding.Register(app);
            System_IO_Directory_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Boolean_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Boolean_Binding_Enumerator_String_Boolean_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_Boolean_Binding.Register(app);
            System_IO_MemoryStream_Binding.Register(app);
            System_Byte_Binding.Register(app);
            System_IO_FileInfo_Binding.Register(app);
            System_IO_FileSystemInfo_Binding.Register(app);
            NetUtils_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_String_Binding_Enumerator_String_String_Binding.Register(app);
            System_Collections_Generic_Queue_1_BinaryReader_Binding.Register(app);
            System_Net_IPEndPoint_Binding.Register(app);
            System_Net_Dns_Binding.Register(app);
            System_Net_IPAddress_Binding.Register(app);
            System_IO_Stream_Binding.Register(app);
            UnityEngine_Vector2_Binding.Register(app);
            SpritePrefab_Binding.Register(app);
            UnityEngine_UI_Image_Binding.Register(app);
            UnityEngine_UI_Graphic_Binding.Register(app);
            Purchaser_Binding.Register(app);
            // The Unity IAP types are bound so purchase flows written in script code can read
            // product and receipt data directly.
            UnityEngine_Purchasing_PurchaseEventArgs_Binding.Register(app);
            UnityEngine_Purchasing_Product_Binding.Register(app);
            UnityEngine_Purchasing_ProductDefinition_Binding.Register(app);
            PurcharseReceipt_Binding.Register(app);
            UnityEngine_Purchasing_IStoreController_Binding.Register(app);
            UnityEngine_Purchasing_ProductCollection_Binding.Register(app);
            PromType_Binding.Register(app);
            ClassBaseUtils_Binding.Register(app);
            System_Collections_Generic_List_1_Byte_Binding.Register(app);
            RecordActionStrData_Binding.Register(app);
            System_Action_1_Int32_Binding.Register(app);
            System_Buffer_Binding.Register(app);
            System_BitConverter_Binding.Register(app);
            System_Collections_Generic_List_1_Object_Binding.Register(app);
            System_Convert_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Dictionary_2_Int32_Action_1_Object_Binding.Register(app);
            System_Collections_Generic_List_1_Action_1_Object_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Action_1_Object_Binding_Enumerator_Int32_Action_1_Object_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Action_1_Object_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Byte_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Byte_ILTypeInstance_Binding_Enumerator_Byte_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Byte_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_ILTypeInstance_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Byte_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Byte_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_List_1_Int32_Array_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_Int32_Binding_Enumerator_Int32_Dictionary_2_Int32_Int32_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Dictionary_2_Int32_Int32_Binding.Register(app);
            System_Int32_Array_Binding.Register(app);
            TBigInteger_Binding.Register(app);
            System_IO_BinaryWriter_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Eint_Binding_Enumerator_Int32_Eint_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Eint_Binding.Register(app);
            System_Int64_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Int32_Array_Binding.Register(app);
            System_Collections_Generic_List_1_ILTypeInstance_Binding_Enumerator_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Binding_Enumerator_Int64_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Boolean_Binding.Register(app);
            System_Collections_ArrayList_Binding.Register(app);
            // The socket, wait handle and Monitor bindings let script code drive networking and
            // locking. The callbacks these types raise may arrive on threads other than Unity's
            // main thread.
            System_Net_Sockets_Socket_Binding.Register(app);
            System_Net_EndPoint_Binding.Register(app);
            System_IAsyncResult_Binding.Register(app);
            System_Threading_WaitHandle_Binding.Register(app);
            System_Threading_Monitor_Binding.Register(app);
            System_Threading_ManualResetEvent_Binding.Register(app);
            System_Single_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_AdsPlarform_IAdsSDK_Binding.Register(app);
            AdsSdkOneWay_Binding.Register(app);
            IAdsSDK_Binding.Register(app);
            System_Action_2_AdsStatus_String_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Object_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Object_Binding_KeyCollection_String_Object_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Object_Binding_KeyCollection_String_Object_Binding_Enumerator_String_Object_Binding.Register(app);
            System_EventArgs_Binding.Register(app);
            System_Security_Cryptography_MD5_Binding.Register(app);
            System_Security_Cryptography_HashAlgorithm_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Object_Binding_Enumerator_String_Object_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_Object_Binding.Register(app);
            System_Net_WebClient_Binding.Register(app);
            System_Text_RegularExpressions_Regex_Binding.Register(app);
            System_Text_UTF8Encoding_Binding.Register(app);
            System_Collections_IEnumerator_Binding.Register(app);
            System_Collections_DictionaryEntry_Binding.Register(app);
            System_Int16_Binding.Register(app);
            NumScrollTool_Binding.Register(app);
            System_Collections_Generic_List_1_Transform_Binding.Register(app);
            UIAnimationBaseCtrl_Binding.Register(app);
            WindowView_Binding.Register(app);
            UnityEngine_LayerMask_Binding.Register(app);
            UnityEngine_Behaviour_Binding.Register(app);
            System_Collections_Generic_List_1_UIAnimationBaseCtrl_Binding.Register(app);
            System_Collections_Generic_List_1_UIAnimationBaseCtrl_Binding_Enumerator_UIAnimationBaseCtrl_Binding.Register(app);
            System_Collections_Generic_List_1_MonoBehaviourAdapter_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int16_ILTypeInstance_Binding_Enumerator_Int16_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int16_ILTypeInstance_Binding.Register(app);
            TextButton_Binding.Register(app);
            UnityEngine_UI_Selectable_Binding.Register(app);
            UnityEngine_RectTransform_Binding.Register(app);
            TextScroller_Binding.Register(app);
            UnityEngine_UI_RawImage_Binding.Register(app);
            ValueViewBase_Binding.Register(app);
            UnityEngine_UI_InputField_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_String_Binding.Register(app);
            TClassEx_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_PromType_Text_Binding.Register(app);
            System_Collections_Generic_List_1_TextButton_Binding.Register(app);
            System_Collections_Generic_List_1_Button_Binding.Register(app);
            UIScroller_Binding.Register(app);
            System_Collections_Generic_Queue_1_ItemIndex_Binding.Register(app);
            System_Collections_Generic_List_1_ItemIndex_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Byte_Binding_Enumerator_Int32_Byte_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Byte_Binding.Register(app);
            System_Collections_Generic_List_1_ProgressScrollFilled_Binding.Register(app);
            ProgressScrollFilled_Binding.Register(app);
            ContentParentSizeFit_Binding.Register(app);
            UnityEngine_UI_ScrollRect_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_ItemIndexAdapter_Binding_Adaptor_Binding_Enumerator_Int32_ItemIndexAdapter_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_ItemIndexAdapter_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_ILTypeInstance_Int32_Binding.Register(app);
            System_Math_Binding.Register(app);
            UnityEngine_Events_UnityAction_1_Boolean_Binding.Register(app);
            System_Collections_Generic_List_1_Sprite_Binding.Register(app);
            UnityEngine_UI_ColorBlock_Binding.Register(app);
            System_Action_2_Int32_Int32_Binding.Register(app);
            TextSpacing_Binding.Register(app);
            EyeBlinkEffect_Binding.Register(app);
            UnityEngine_UI_Button_Binding.Register(app);
            UnityEngine_Events_UnityEvent_Binding.Register(app);
            WindowAdaptMobileKeyBoard_Binding.Register(app);
            UnityEngine_UI_Scrollbar_Binding.Register(app);
            UnityEngine_Events_UnityEventBase_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_Single_Binding.Register(app);
            System_Collections_Generic_List_1_Image_Binding.Register(app);
            System_Collections_Generic_List_1_GameObject_Binding.Register(app);
            TextScrollView_Binding.Register(app);
            UnityEngine_CanvasRenderer_Binding.Register(app);
            System_Collections_Generic_HashSet_1_Int32_Binding.Register(app);
            UnityEngine_UI_Slider_Binding_SliderEvent_Binding.Register(app);
            UnityEngine_UI_Slider_Binding.Register(app);
            UnityEngine_UI_Button_Binding_ButtonClickedEvent_Binding.Register(app);
            UnityEngine_UI_CanvasScaler_Binding.Register(app);
            UnityEngine_Canvas_Binding.Register(app);
            Part_UpTips_Binding.Register(app);
            Part_AchieveTips_Binding.Register(app);
            TapDB_Binding.Register(app);
            // This name ends in "_t" and not "_Binding", unlike every other entry. It must still
            // match a class with that exact name, or this file will not compile.
            System_Collections_Generic_Dictionary_2_String_Object_Binding_t.Register(app);
            System_Collections_Generic_List_1_MonoBehaviourAdapter_Binding_Adaptor_Binding_Enumerator_MonoBehaviourAdapter_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_AssetBundle_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_ILTypeInstance_AssetBundleRequest_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_ILTypeInstance_AssetBundleRequest_Binding_Enumerator_ILTypeInstance_AssetBundleRequest_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_ILTypeInstance_AssetBundleRequest_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Dictionary_2_String_String_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_ILTypeInstance_Action_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Type_Dictionary_2_String_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_ILTypeInstance_Single_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_ILTypeInstance_Single_Binding_Enumerator_ILTypeInstance_Single_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_ILTypeInstance_Single_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding_Enumerator_String_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_ILTypeInstance_Binding.Register(app);
            UnityEngine_AssetBundleRequest_Binding.Register(app);
            System_Action_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_Action_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_Action_1_ILTypeInstance_Binding_Enumerator_Action_1_ILTypeInstance_Binding.Register(app);
            System_IO_Path_Binding.Register(app);
            System_Net_WebRequest_Binding.Register(app);
            System_Net_WebResponse_Binding.Register(app);
            System_IO_FileStream_Binding.Register(app);
            System_Net_HttpWebRequest_Binding.Register(app);
            System_Collections_Generic_List_1_String_Binding_Enumerator_String_Binding.Register(app);
            UnityEngine_Networking_UnityWebRequest_Binding.Register(app);
            UnityEngine_Networking_DownloadHandler_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Int32_Binding.Register(app);
            UnityEngine_AssetBundleManifest_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_AssetBundle_Binding_Enumerator_String_AssetBundle_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_AssetBundle_Binding.Register(app);
            System_Random_Binding.Register(app);
            // The SharpZipLib stream and entry types are bound for archive work done in script
            // code.
            ICSharpCode_SharpZipLib_Zip_ZipInputStream_Binding.Register(app);
            ICSharpCode_SharpZipLib_Zip_ZipEntry_Binding.Register(app);
            ICSharpCode_SharpZipLib_Zip_ZipOutputStream_Binding.Register(app);
            ICSharpCode_SharpZipLib_Zip_Compression_Streams_DeflaterOutputStream_Binding.Register(app);
            UnityEngine_Vector4_Binding.Register(app);
            UnityEngine_EventSystems_EventSystem_Binding.Register(app);
            UnityEngine_Touch_Binding.Register(app);
            UnityEngine_EventSystems_PointerEventData_Binding.Register(app);
            System_Collections_Generic_List_1_RaycastResult_Binding.Register(app);
            UnityEngine_EventSystems_BaseRaycaster_Binding.Register(app);
            System_TimeSpan_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_String_Binding.Register(app);
            UnityEngine_Renderer_Binding.Register(app);
            System_Collections_Generic_List_1_Texture2D_Binding.Register(app);
            UnityEngine_MeshFilter_Binding.Register(app);
            System_Collections_Generic_List_1_SpritePrefab_Binding_SpriteData_Binding.Register(app);
            UnityEngine_SpriteRenderer_Binding.Register(app);
            Efloat_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int64_Binding.Register(app);
            System_Reflection_MemberInfo_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding_ValueCollection_String_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding_ValueCollection_String_ILTypeInstance_Binding_Enumerator_String_ILTypeInstance_Binding.Register(app);
            UnityEngine_WaitForEndOfFrame_Binding.Register(app);
            System_Globalization_CultureInfo_Binding.Register(app);
            System_UInt32_Binding.Register(app);
            System_Collections_IDictionaryEnumerator_Binding.Register(app);
            UnityEngine_Matrix4x4_Binding.Register(app);
            System_ArgumentOutOfRangeException_Binding.Register(app);
            System_ArgumentNullException_Binding.Register(app);
            System_Environment_Binding.Register(app);
            UnityEngine_Texture2D_Binding.Register(app);
            System_Collections_Generic_List_1_Vector4_Binding.Register(app);
            System_TimeZone_Binding.Register(app);
            UnityEngine_RenderTexture_Binding.Register(app);
            System_ValueType_Binding.Register(app);
            // The EqualityComparer<Vector2> binding covers equality checks on Vector2 made through
            // that comparer, for example by collections keyed on Vector2.
            System_Collections_Generic_EqualityComparer_1_Vector2_Binding.Register(app);
        }

        /// <summary>
        /// Release the CLR binding, please invoke this BEFORE ILRuntime Appdomain destroy
        /// </summary>
        public static void Shutdown(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
        }
    }
}
