/// <summary>
/// Resolves metadata tokens against this assembly and stores a ready-made delegate in a static
/// field.
/// </summary>
internal class DelegateEmitter {
    private static System.ModuleHandle moduleHandle;
    static DelegateEmitter() {
        // Cached once, so every token is resolved only against this assembly's manifest module.
        moduleHandle = typeof(DelegateEmitter).Assembly.ManifestModule.ModuleHandle;
    }
    public static void EmitMethodAccessor(int typeToken, int methodToken, int fieldToken) {
        // Tokens arrive masked with XOR. The type and field masks are shared with the constructor
        // path, but the method mask differs from the constructor mask.
        typeToken ^= 1200198741;
        methodToken ^= 294271014;
        fieldToken ^= 1266738070;
        System.RuntimeTypeHandle typeHandle = moduleHandle.ResolveTypeHandle(typeToken);
        System.RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle(methodToken);
        System.RuntimeFieldHandle fieldHandle = moduleHandle.ResolveFieldHandle(fieldToken);
        System.Reflection.FieldInfo field = System.Reflection.FieldInfo.GetFieldFromHandle(fieldHandle);
        System.Type delegateType = System.Type.GetTypeFromHandle(typeHandle);
        System.Reflection.MethodInfo method = (System.Reflection.MethodInfo)System.Reflection.MethodBase.GetMethodFromHandle(methodHandle);
        CreateMethodDelegate(field, delegateType, method);
    }
    public static void EmitConstructorAccessor(int typeToken, int constructorToken, int fieldToken) {
        typeToken ^= 1200198741;
        constructorToken ^= 1608044734;
        fieldToken ^= 1266738070;
        System.RuntimeTypeHandle typeHandle = moduleHandle.ResolveTypeHandle(typeToken);
        System.RuntimeMethodHandle constructorHandle = moduleHandle.ResolveMethodHandle(constructorToken);
        System.RuntimeFieldHandle fieldHandle = moduleHandle.ResolveFieldHandle(fieldToken);
        System.Reflection.FieldInfo field = System.Reflection.FieldInfo.GetFieldFromHandle(fieldHandle);
        System.Type delegateType = System.Type.GetTypeFromHandle(typeHandle);
        System.Reflection.ConstructorInfo constructor = (System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(constructorHandle);
        CreateConstructorDelegate(field, delegateType, constructor);
    }
    private static void CreateMethodDelegate(System.Reflection.FieldInfo field, System.Type delegateType, System.Reflection.MethodInfo method) {
        // A static method binds straight to the field's delegate type, with no generated code.
        if (method.IsStatic) {
            field.SetValue(null, System.Delegate.CreateDelegate(field.FieldType, method));
            return;
        }
        System.Reflection.ParameterInfo[] parameters = method.GetParameters();
        int count = parameters.Length + 1;
        System.Type[] parameterTypes = new System.Type[count];
        // The target becomes the first argument. A value type is passed by reference so that the
        // call acts on the caller's storage rather than on a copy.
        parameterTypes[0] = method.DeclaringType.IsValueType ? method.DeclaringType.MakeByRefType() : typeof(object);
        for (int index = 1; index < count; index++) {
            parameterTypes[index] = parameters[index - 1].ParameterType;
        }
        // Making the delegate type the owner and skipping visibility checks lets the generated
        // code call non-public members.
        System.Reflection.Emit.DynamicMethod dynamicMethod = new System.Reflection.Emit.DynamicMethod(string.Empty, method.ReturnType, parameterTypes, delegateType, true);
        System.Reflection.Emit.ILGenerator il = dynamicMethod.GetILGenerator();
        il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
        EmitLoadArguments(il, 1, count);
        // Callvirt versus call depends on whether the field is assembly-visible, not on whether
        // the method is virtual.
        il.Emit(field.IsAssembly ? System.Reflection.Emit.OpCodes.Callvirt : System.Reflection.Emit.OpCodes.Call, method);
        il.Emit(System.Reflection.Emit.OpCodes.Ret);
        System.Delegate accessor = dynamicMethod.CreateDelegate(delegateType);
        field.SetValue(null, accessor);
    }
    private static void CreateConstructorDelegate(System.Reflection.FieldInfo field, System.Type delegateType, System.Reflection.ConstructorInfo constructor) {
        System.Reflection.ParameterInfo[] parameters = constructor.GetParameters();
        int count = parameters.Length;
        System.Type[] parameterTypes = new System.Type[count];
        for (int index = 0; index < count; index++) {
            parameterTypes[index] = parameters[index].ParameterType;
        }
        // The generated method returns the new object and takes no target argument, only the
        // constructor parameters.
        System.Reflection.Emit.DynamicMethod dynamicMethod = new System.Reflection.Emit.DynamicMethod(string.Empty, constructor.DeclaringType, parameterTypes, delegateType, true);
        System.Reflection.Emit.ILGenerator il = dynamicMethod.GetILGenerator();
        EmitLoadArguments(il, 0, count);
        il.Emit(System.Reflection.Emit.OpCodes.Newobj, constructor);
        il.Emit(System.Reflection.Emit.OpCodes.Ret);
        System.Delegate accessor = dynamicMethod.CreateDelegate(delegateType);
        field.SetValue(null, accessor);
    }
    /// <summary>
    /// Loads arguments from first up to count minus one. For example, first 1 and count 6 give
    /// ldarg.1 through ldarg.3, then the short form for 4 and 5.
    /// </summary>
    private static void EmitLoadArguments(System.Reflection.Emit.ILGenerator il, int first, int count) {
        for (int index = first; index < count; index++) {
            switch (index) {
            case 0:
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
                break;
            case 1:
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
                break;
            case 2:
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_2);
                break;
            case 3:
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_3);
                break;
            default:
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_S, index);
                break;
            }
        }
    }
}
