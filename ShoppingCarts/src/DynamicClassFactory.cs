/*
 * Builds delegate types at runtime inside a fresh in-memory assembly and caches them by signature.
 * The constructor creates the module that every new type is defined in. CreateDelegateType checks
 * the cache and calls _CreateDelegateType only for a signature it has not seen, storing the result
 * so later calls reuse it.
 */
using System;

internal sealed class DynamicClassFactory
{
    private System.Reflection.Emit.ModuleBuilder _moduleBuilder;

    private System.Collections.Hashtable _delegateTypeCache;
            
    public System.Reflection.Module _module;

    public DynamicClassFactory()
    {
        _delegateTypeCache = new System.Collections.Hashtable();
        // The GUID in N format, 32 hex digits without hyphens, gives each factory its own assembly
        // name.
        System.Guid key = System.Guid.NewGuid();
        System.Reflection.AssemblyName name = new System.Reflection.AssemblyName(key.ToString("N"));
        name.Version = new Version(1, 0, 0, 0);
        // Run access makes the assembly executable in memory only, so it cannot be saved.
        System.Reflection.Emit.AssemblyBuilder builder = System.AppDomain.CurrentDomain.DefineDynamicAssembly(name, System.Reflection.Emit.AssemblyBuilderAccess.Run);
        _moduleBuilder = builder.DefineDynamicModule("~", false);
        System.Reflection.Module[] modules = _moduleBuilder.Assembly.GetModules();
        _module = modules[0];
    }

    /// <summary>
    /// The name is used only when a signature is first built, so a later call with the same types
    /// gets the earlier type under its first name.
    /// </summary>
    public System.Type CreateDelegateType(string name, System.Type retType, System.Type[] paramTypes)
    {
        string key = MakeDelegateTypeKey(retType, paramTypes);
        System.Type type3 = (System.Type) _delegateTypeCache[key];
        if (type3 == null)
        {
            type3 = _CreateDelegateType(name, retType, paramTypes);
            _delegateTypeCache[key] = type3;
        }
        return type3;
    }
            
    private static string MakeDelegateTypeKey(System.Type retType, System.Type[] paramTypes)
    {
        // Full type names are joined with no separator: a void method taking one Int32 gives
        // "System.VoidSystem.Int32", and a void method with no parameters gives "System.Void".
        if (paramTypes.Length == 0) return retType.FullName;
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append(retType.FullName);
        for (int i = 0; i < paramTypes.Length; i++)
        {
            sb.Append(paramTypes[i].FullName);
        }
        return sb.ToString();
    }

    public System.Type _CreateDelegateType(string name, System.Type retType, System.Type[] paramTypes)
    {
        // No IL is emitted, because the constructor and Invoke below are marked Runtime so the CLR
        // supplies their bodies, as it does for compiled delegates.
        System.Reflection.Emit.TypeBuilder tb = _moduleBuilder.DefineType(name, System.Reflection.TypeAttributes.Class | System.Reflection.TypeAttributes.AutoClass | System.Reflection.TypeAttributes.Public | System.Reflection.TypeAttributes.Sealed, typeof(System.MulticastDelegate));
        const System.Reflection.MethodAttributes MethodAttrs = System.Reflection.MethodAttributes.Public | System.Reflection.MethodAttributes.HideBySig | System.Reflection.MethodAttributes.NewSlot | System.Reflection.MethodAttributes.Virtual;
        const System.Reflection.MethodImplAttributes ImplAttrs = System.Reflection.MethodImplAttributes.Runtime | System.Reflection.MethodImplAttributes.Managed;
        // The (object, IntPtr) pair is the target instance and the method pointer that every
        // delegate constructor takes.
        System.Reflection.Emit.ConstructorBuilder cb = tb.DefineConstructor(System.Reflection.MethodAttributes.Public | System.Reflection.MethodAttributes.HideBySig | System.Reflection.MethodAttributes.RTSpecialName, System.Reflection.CallingConventions.Standard, new System.Type[2]
        {
                typeof (object),
                typeof (System.IntPtr)
        });
        cb.SetImplementationFlags(ImplAttrs);
        System.Reflection.Emit.MethodBuilder mb = tb.DefineMethod("Invoke", MethodAttrs, retType, paramTypes);
        mb.SetImplementationFlags(ImplAttrs);
        // Defining the same type name again in this module would fail, so distinct signatures need
        // distinct names.
        return tb.CreateType();
    }
}
