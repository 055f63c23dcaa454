internal partial class Module1
{
    /// <summary>
    /// Moves bytes between buffers with checks. A zero byte count returns 0 before the pointers are
    /// tested, so null pointers pass in that case. A null pointer sets errno 22 (EINVAL) and a
    /// destination smaller than the source sets errno 34 (ERANGE); both cases call the
    /// invalid-parameter handler and return that code without copying.
    /// </summary>
    internal static unsafe int MoveIntBuffer(void* destination, ulong destinationSize, void* source, ulong sourceSize)
    {
        if (sourceSize == 0ul)
        {
            return 0;
        }
        if (destination == null || source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (destinationSize < sourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        // memmove handles overlapping ranges, which is why the same-buffer path of CopyIntBuffer
        // uses this method.
        memmove(destination, source, sourceSize);
        return 0;
    }

    /// <summary>
    /// Turns int counts into byte sizes at 4 bytes each: nBufLen 10 and nCount 3 check 40 bytes of
    /// room against 12 bytes to move. A zero or negative nCount does nothing. bSameBuffer picks the
    /// overlap-safe move; otherwise afm gets the same byte sizes.
    /// </summary>
    internal static unsafe void CopyIntBuffer(int* pDest, int nBufLen, int* pSource, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                // Each count is widened to ulong before the multiply, so the byte count cannot
                // overflow int.
                MoveIntBuffer(pDest, (ulong)nBufLen * 4ul, pSource, (ulong)nCount * 4ul);
            }
            else
            {
                afm(pDest, (ulong)nBufLen * 4ul, pSource, (ulong)nCount * 4ul);
            }
        }
    }

    /// <summary>
    /// The native error code is read as the int in its first four bytes; SetErrorCode writes to the
    /// same place.
    /// </summary>
    internal static unsafe int GetErrorCodeValue(AecbErrorCode* errorCode)
    {
        return *(int*)errorCode;
    }

    /// <summary>
    /// Overwrites the stored code and returns the same pointer, so the call can be used inline.
    /// </summary>
    internal static unsafe AecbErrorCode* SetErrorCode(AecbErrorCode* errorCode, AecbErrorCode.ErrorCode ec)
    {
        *(int*)errorCode = (int)ec;
        return errorCode;
    }

    /// <summary>
    /// Copies characters up to the first null into a new managed string, so the native buffer can
    /// be freed afterwards.
    /// </summary>
    internal static unsafe string WcharToString(char* value)
    {
        return new string(value);
    }

    internal static unsafe void DestroyCString(AecRmCString* str)
    {
        awx((ATL.ac*)str);
    }

    /// <summary>
    /// Same pattern as CopyIntBuffer at 24 bytes per point (three doubles): nCount 2 moves 48
    /// bytes.
    /// </summary>
    internal static unsafe void CopyPointBuffer(AcGePoint3d* pDest, int nBufLen, AcGePoint3d* pSource, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                MovePointBuffer(pDest, (ulong)nBufLen * 24ul, pSource, (ulong)nCount * 24ul);
            }
            else
            {
                agt(pDest, (ulong)nBufLen * 24ul, pSource, (ulong)nCount * 24ul);
            }
        }
    }

    /// <summary>
    /// The array argument is not read; every array gets the same constant, which equals
    /// ulong.MaxValue / 8.
    /// </summary>
    internal static unsafe ulong MaxElementCount(std.af* array)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Zero bytes returns null without allocating; 4096 bytes or more go to aga and smaller sizes
    /// to new, so 4095 uses new and 4096 uses aga.
    /// </summary>
    internal static unsafe void* AllocateBytes(ulong bytes)
    {
        if (bytes == 0ul)
        {
            return null;
        }
        if (bytes >= 4096ul)
        {
            return aga(bytes);
        }
        return @new(bytes);
    }

    /// <summary>
    /// Same checks and return codes as MoveIntBuffer; CopyPointBuffer calls it when source and
    /// destination share a buffer.
    /// </summary>
    internal static unsafe int MovePointBuffer(void* destination, ulong destinationSize, void* source, ulong sourceSize)
    {
        if (sourceSize == 0ul)
        {
            return 0;
        }
        if (destination == null || source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (destinationSize < sourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(destination, source, sourceSize);
        return 0;
    }

    internal static unsafe void DestroyCStringArray(AecRmCStringArray* array)
    {
        agw((std.af*)array);
    }

    /// <summary>
    /// Same checks and return codes as MoveIntBuffer; CopyDoubleBuffer uses it for the same-buffer
    /// case.
    /// </summary>
    internal static unsafe int MoveDoubleBuffer(void* destination, ulong destinationSize, void* source, ulong sourceSize)
    {
        if (sourceSize == 0ul)
        {
            return 0;
        }
        if (destination == null || source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (destinationSize < sourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(destination, source, sourceSize);
        return 0;
    }

    /// <summary>
    /// Double counts become bytes at 8 each: nBufLen 4 and nCount 4 check 32 bytes against 32,
    /// which passes because the sizes are equal.
    /// </summary>
    internal static unsafe void CopyDoubleBuffer(double* pDest, int nBufLen, double* pSource, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                MoveDoubleBuffer(pDest, (ulong)nBufLen * 8ul, pSource, (ulong)nCount * 8ul);
            }
            else
            {
                ahc(pDest, (ulong)nBufLen * 8ul, pSource, (ulong)nCount * 8ul);
            }
        }
    }

    internal static unsafe void DestroyWritableObject(WritableAcDbObject* obj)
    {
        ahi(obj);
    }

    internal static unsafe void DestroyHolder(au* holder)
    {
        aho(holder);
    }

    /// <summary>
    /// Pointer size is fixed at 8 bytes, so these byte counts assume 64-bit pointers.
    /// </summary>
    internal static unsafe void CopyPointerBuffer(void** pDest, int nBufLen, void** pSource, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                MovePointerBuffer(pDest, (ulong)nBufLen * 8ul, pSource, (ulong)nCount * 8ul);
            }
            else
            {
                ahu(pDest, (ulong)nBufLen * 8ul, pSource, (ulong)nCount * 8ul);
            }
        }
    }

    internal static unsafe int MovePointerBuffer(void* destination, ulong destinationSize, void* source, ulong sourceSize)
    {
        if (sourceSize == 0ul)
        {
            return 0;
        }
        if (destination == null || source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (destinationSize < sourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(destination, source, sourceSize);
        return 0;
    }

    internal static unsafe void DestroyPlane(AcGePlane* plane)
    {
        bpp((AcGeEntity3d*)plane);
    }

    /// <summary>
    /// Passes the 64-bit value stored at the start of the holder, not the holder's own address.
    /// </summary>
    internal static unsafe void DestroyModelerBodyPointer(AecbModelerBody.AutoPointer* pointer)
    {
        brs(*(long*)pointer);
    }

    /// <summary>
    /// The first 8 bytes are read as the storage address; zero is skipped, so an empty vector makes
    /// no call.
    /// </summary>
    internal static unsafe void ReleaseVectorStorage(std.av* vector)
    {
        ulong storage = (ulong)(*(long*)vector);
        if (storage != 0ul)
        {
            agw(storage);
        }
    }

    internal static unsafe void DestroyCStringList(AecRmCStringList* list)
    {
        akl((std.ay*)list);
    }

    /// <summary>
    /// Starts from the value read through afh and keeps it if the map from aka is null; otherwise
    /// cck looks up the display string. Each enum below has a Display/Tag pair of this shape with
    /// its own map getter.
    /// </summary>
    internal static unsafe AecbEnums.PropSetUsage PropSetUsageFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = aka();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        // The int is cast straight to the enum, so any value the lookup returns is kept even if it
        // matches no declared member.
        return (AecbEnums.PropSetUsage)value;
    }

    /// <summary>
    /// Differs from the display variant only in using ccj for the lookup, so both fall back to the
    /// same afh value.
    /// </summary>
    internal static unsafe AecbEnums.PropSetUsage PropSetUsageFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = aka();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.PropSetUsage)value;
    }

    internal static unsafe AecbEnums.DataSource DataSourceFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akb();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.DataSource)value;
    }

    internal static unsafe AecbEnums.DataSource DataSourceFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akb();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.DataSource)value;
    }

    internal static unsafe AecbEnums.CatDataType CatDataTypeFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akc();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.CatDataType)value;
    }

    internal static unsafe AecbEnums.CatDataType CatDataTypeFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akc();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.CatDataType)value;
    }

    internal static unsafe AecbEnums.SystemType SystemTypeFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akd();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.SystemType)value;
    }

    internal static unsafe AecbEnums.SystemType SystemTypeFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akd();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.SystemType)value;
    }

    internal static unsafe AecbEnums.FlowType FlowTypeFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = ake();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.FlowType)value;
    }

    internal static unsafe AecbEnums.FlowType FlowTypeFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = ake();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.FlowType)value;
    }

    internal static unsafe AecbEnums.Masking MaskingFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akf();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.Masking)value;
    }

    internal static unsafe AecbEnums.Masking MaskingFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akf();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.Masking)value;
    }

    internal static unsafe AecbEnums.Context ContextFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akg();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.Context)value;
    }

    internal static unsafe AecbEnums.Context ContextFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akg();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.Context)value;
    }

    internal static unsafe AecbEnums.BuiltinShapes BuiltinShapesFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akh();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.BuiltinShapes)value;
    }

    internal static unsafe AecbEnums.BuiltinShapes BuiltinShapesFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akh();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.BuiltinShapes)value;
    }

    internal static unsafe AecbEnums.ConnectionType ConnectionTypeFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = aki();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.ConnectionType)value;
    }

    internal static unsafe AecbEnums.ConnectionType ConnectionTypeFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = aki();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.ConnectionType)value;
    }

    internal static unsafe AecbEnums.Type TypeFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akj();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.Type)value;
    }

    internal static unsafe AecbEnums.Type TypeFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akj();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.Type)value;
    }

    internal static unsafe AecbEnums.Domain DomainFromDisplay(AecRmCString* strDisplay)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akk();
        if (map != null)
        {
            value = cck(map, strDisplay);
        }
        return (AecbEnums.Domain)value;
    }

    internal static unsafe AecbEnums.Domain DomainFromTag(AecRmCString* strTag)
    {
        int value = *afh;
        AecbMapTagToEnum* map = akk();
        if (map != null)
        {
            value = ccj(map, strTag);
        }
        return (AecbEnums.Domain)value;
    }

    internal static unsafe void DestroyMapHolder(az* holder)
    {
        akm(holder);
    }

    /// <summary>
    /// The slot holds a GCHandle as a 64-bit IntPtr; after Free the slot is set to zero so the
    /// freed handle value is not left behind.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeGCHandle(bl* handle)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long *)handle = 0L;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeGCHandle(bm* handle)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long *)handle = 0L;
    }

    /// <summary>
    /// Always reports false; the factory is never read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool HasObjectFactory(AcMgObjectFactoryBase* factory)
    {
        return false;
    }

    /// <summary>
    /// Does nothing with the object it receives.
    /// </summary>
    internal unsafe static void ReleaseRxObject(AcRxObject* obj)
    {
    }

    internal static int _AfxInitManaged()
    {
        return 0;
    }

    /// <summary>
    /// Registers atx through _atexit_m so it runs when the managed exit list is processed.
    /// </summary>
    internal unsafe static void RegisterExitHandler()
    {
        _atexit_m((delegate*<void>)(&atx));
    }

    /// <summary>
    /// Calls RawDllMain with reason 1 (process attach) and returns the argument unchanged;
    /// DetachRawDllMain passes reason 0 (process detach).
    /// </summary>
    internal unsafe static PostRawDllMain* AttachRawDllMain(PostRawDllMain* postRawDllMain)
    {
        RawDllMain(0L, 1u, 0L);
        return postRawDllMain;
    }

    internal unsafe static void DetachRawDllMain()
    {
        RawDllMain(0L, 0u, 0L);
    }

    /// <summary>
    /// Cleanup uses this when its own work fails, so the original load failure and the cleanup
    /// failure both reach the caller.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// InitializeUninitializer registers DomainUnload through this method.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Managed code counts as unsafe while the native DllMain reason is 0 or 1 (process detach or
    /// attach) and as safe for any other reason.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        uint reason = __scrt_native_dllmain_reason;
        switch (reason)
        {
            case 0:
            case 1:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Only calls KeepAlive on a boxed constant and returns 0; the cookie is ignored.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static int KeepDomainAlive(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsModuleInitialized()
    {
        // True when auo holds and aej is clear, or when aup holds, aep is clear and the native
        // startup state is still uninitialized.
        return (auo() && !aej) || (aup() && !aep && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInitializerVectorCalled()
    {
        return aeh;
    }

    /// <summary>
    /// Each Reset method puts one flag or progress field back to its starting value; DomainUnload
    /// can only act again after aec is back to 0.
    /// </summary>
    internal static void ResetInitializedFlag()
    {
        ael = 0;
    }

    internal static void ResetUnloadFlag()
    {
        aec = 0;
    }

    internal static void ResetEntryFlag()
    {
        aen = false;
    }

    internal static void ResetFailureUninitializerProgress()
    {
        aeo = b.Progress.NeverEntered;
    }

    internal static void ResetUninitializerProgress()
    {
        aee = b.Progress.NeverEntered;
    }

    internal static void ResetNormalUninitializerProgress()
    {
        aeq = b.Progress.NeverEntered;
    }

    internal static void ResetOnFailureProgress()
    {
        aeg = b.Progress.NeverEntered;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static void InitializeDefaultAppDomain(b.LanguageSupport* support)
    {
        // The message is stored first so that GetHandleMessage returns this text if the call that
        // follows fails.
        SetHandleMessage((ep*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        aus();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void InitializeUninitializer(b.LanguageSupport* support)
    {
        // Sets the failure text for this step, then registers DomainUnload to run on unload.
        SetHandleMessage((ep*)support, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }

    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and clears aej. Only when aem is set does it run _cexit, reset the
    /// native startup state to uninitialized and clear aem. aep is cleared in every case, and the
    /// method always returns 0.
    /// </summary>
    [System.Security.SecurityCritical]
    internal unsafe static int UninitializeDefaultDomain(void* cookie)
    {
        _exit_callback();
        aej = false;

        if (aem)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            aem = false;
        }

        aep = false;
        return 0;
    }

    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void DomainUnload(object sender, System.EventArgs e)
    {
        // Acts at most once: ael must be nonzero, and Exchange sets aec to 1, so a second unload
        // event reads 1 and skips the body.
        if (ael != 0 && System.Threading.Interlocked.Exchange(ref aec, 1) == 0)
        {
            // Counts down the reference Initialize added: with aek at 1 the decrement gives 0, so
            // avj runs after the app exit callback.
            bool lastReference = System.Threading.Interlocked.Decrement(ref aek) == 0;
            RunAppExitCallback();
            if (lastReference)
            {
                avj();
            }
        }
    }

    /// <summary>
    /// Same countdown as DomainUnload, run when Initialize fails after counting itself in; any
    /// failure here is rethrown as a nested load exception that carries both errors.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal unsafe static void Cleanup(b.LanguageSupport* support, System.Exception innerException)
    {
        try
        {
            bool lastReference = System.Threading.Interlocked.Decrement(ref aek) == 0;
            RunAppExitCallback();
            if (lastReference)
            {
                avj();
            }
        }
        catch (System.Exception e)
        {
            ThrowNestedModuleLoadException(innerException, e);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [System.Security.SecurityCritical]
    internal unsafe static b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* support)
    {
        // Stores a GCHandle with an empty target in the support object's slot; SetHandleMessage
        // later puts the failure text in it, and DestructLanguageSupport frees it.
        AllocateHandle((ep*)support);
        return support;
    }

    [System.Security.SecurityCritical]
    internal unsafe static void DestructLanguageSupport(b.LanguageSupport* support)
    {
        FreeGCHandle((ep*)support);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal unsafe static void Initialize(b.LanguageSupport* support)
    {
        bool handlerRegistered = false;

        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The generic failure text is set first and stays in place unless a later step
            // replaces it.
            SetHandleMessage((ep*)support, "The C++ module failed to load.\n");
            // The increment sits in a finally block of a constrained region, which a thread abort
            // cannot interrupt partway, so handlerRegistered is true exactly when aek was
            // incremented.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref aek);
                handlerRegistered = true;
            }

            avg(support);
        }
        catch (System.Exception e)
        {
            // Cleanup is skipped when the failure came before the increment, so aek is decremented
            // only for a load that was counted.
            if (handlerRegistered)
            {
                Cleanup(support, e);
            }

            // The thrown message is whatever text was last stored in the handle, with the original
            // exception as its inner exception.
            ThrowModuleLoadException(GetHandleMessage((ep*)support), e);
        }
        catch
        {
            // This catch also handles throws that are not System.Exception, so no inner exception
            // is passed on.
            if (handlerRegistered)
            {
                Cleanup(support, null);
            }

            ThrowModuleLoadException(GetHandleMessage((ep*)support), null);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static string GetHandleMessage(ep* handle)
    {
        // Returns the handle's target as a string; a handle with an empty target gives null.
        System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)handle));
        return (string)gcHandle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static ep* SetHandleMessage(ep* handle, string message)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)handle));
        gcHandle.Target = message;
        return handle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeGCHandle(ep* handle)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long *)handle = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal unsafe static ep* AllocateHandle(ep* handle)
    {
        // A normal handle with a null target; it stays allocated until FreeGCHandle zeroes the
        // slot.
        System.IntPtr allocated = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null));
        *(long *)handle = (long)allocated;
        return handle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static System.ValueType GetLockHandle()
    {
        // Returns the stored pointer as a boxed GCHandle, or null when afd is null.
        if (afd != null)
        {
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(afd));
        }

        return null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void SetLockObject(object value)
    {
        // afd is cleared before avv stores the new lock object.
        afd = null;
        avv(value);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
        return avw() != null;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockReference()
    {
        // The first reference creates the lock object and resets the count to 0 before
        // incrementing, so after the first call afe is 1 and each later call adds one.
        if (!IsLockInitialized())
        {
            SetLockObject(new object());
            afe = 0;
        }

        afe = afe + 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void RemoveLockReference()
    {
        // When the count reaches 0, avx runs; each call must follow a matching AddLockReference.
        afe = afe - 1;
        if (afe == 0)
        {
            avx();
        }
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock()
    {
        // Monitor.Enter on the object from avw; the same thread must later call ExitLock, because
        // Monitor.Exit only works on the thread that owns the lock.
        System.Threading.Monitor.Enter(avw());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitLock()
    {
        System.Threading.Monitor.Exit(avw());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool retValue = false;
        // Enters only if a lock object exists and reports whether it did, so a false result means
        // ExitLock must not be called.
        if (IsLockInitialized())
        {
            EnterLock();
            retValue = true;
        }

        return retValue;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool retValue = false;
        if (IsLockInitialized())
        {
            ExitLock();
            retValue = true;
        }

        return retValue;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        // Adds a reference, creating the lock object if needed, and reports whether a lock object
        // now exists.
        AddLockReference();
        return IsLockInitialized();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        RemoveLockReference();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static int _initatexit_m()
    {
        bool retValue = true;
        int retFlag = 0;

        // The 256-byte buffer holds 32 function pointers at 8 bytes each. The begin pointer is
        // stored encoded, and the end pointer starts at the same address, so the list starts
        // empty. Returns 1 on success and 0 when no lock exists.
        if (InitializeLock() == retValue)
        {
            System.IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            afb = (delegate*<void>*)EncodePointer(buffer.ToPointer());
            aff = afb;
            afc = 32ul;

            retFlag = 1;
        }

        return retFlag;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        // Same setup for the app-domain exit list, except that it returns 1 even when the lock was
        // not created.
        bool retValue = true;

        if (InitializeLock() == retValue)
        {
            System.IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(buffer.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }

        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        // The module that defines b.ThisModule is the one against which method tokens are
        // resolved.
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // The value passed in is a metadata method token, not an address: its low 32 bits are
        // resolved in this module, and the method's native entry point is returned.
        System.RuntimeMethodHandle methodHandle = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken);

        return (delegate*<void*>)methodHandle.GetFunctionPointer().ToPointer();
    }
}
