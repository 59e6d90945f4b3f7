using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;

sealed class DynamicMethodBuilder
{
    Module module;
    MethodBase method;
    Type owner;
    Type returnType;
    Type[] parameterTypes;

    public Type ReturnType {
        get { return returnType; }
    }

    public Type[] ParameterTypes {
        get { return parameterTypes; }
    }

    public DynamicMethodBuilder(Module module, MethodBase method)
    {
        this.module = module;
        this.method = method;
    } 


    internal DynamicMethod Build(InvokeContext context)
    {
        if (method != null)
        {
            context.MethodName = method.Name;
            context.needsReturn = true;
            owner = method.DeclaringType;
            MethodInfo methodInfo = method as MethodInfo;
            if (methodInfo != null)
                returnType = methodInfo.ReturnType;
            ParameterInfo[] parameters = method.GetParameters();
            parameterTypes = new Type[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
                parameterTypes[i] = parameters[i].ParameterType;
        }
        else
        {
            owner = TypeResolver.ResolveType(context.OwnerType, null);
            returnType = TypeResolver.ResolveType(context.ReturnTypeRef, null);
            parameterTypes = TypeResolver.ResolveTypes(context.ParameterTypeRefs, null);
        }

        Type[] types = null;
        if (context.IsStatic)
        {
            types = parameterTypes;
        }
        else
        {
            types = new Type[parameterTypes.Length + 1];
            types[0] = owner;
            if (parameterTypes.Length > 0)
                Array.Copy(parameterTypes, 0, types, 1, parameterTypes.Length);
        }

        DynamicMethod dynamicMethod = CreateDynamicMethod(context.MethodName, returnType, types, owner);
        dynamicMethod.InitLocals = context.InitLocals;

        DynamicILInfo il = dynamicMethod.GetDynamicILInfo();

        SignatureHelper signatureHelper = SignatureHelper.GetLocalVarSigHelper();
        Type locType;
        for (int i = 0; i < context.arguments.Length; i++)
        {
            locType = TypeResolver.ResolveType(context.arguments[i], context);
            signatureHelper.AddArgument(locType);
        }

        byte[] localSignature = signatureHelper.GetSignature();
        il.SetLocalSignature(localSignature);

        MemoryStream stream = new MemoryStream();
        using (BinaryWriter helper = new BinaryWriter(stream))
        {
            context.writer.Emit(context, helper, il);

            if (context.exceptionClauses.Length > 0)
            {
                // Align to 4 bytes
                stream.Position += 3;
                stream.Position &= ~3L;

                byte[] optimized = CreateExceptionHandler(il, context.exceptionClauses, context.HasExceptions);
                il.SetExceptions(optimized);
            } 

            byte[] code = stream.ToArray();
            il.SetCode(code, context.maxStack);

        }

        return dynamicMethod;
    }

    static byte[] CreateExceptionHandler(DynamicILInfo il, ExceptionClause[] exceptionHandlers, bool large)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            using (BinaryWriter helper = new BinaryWriter(stream))
            {
                if (exceptionHandlers.Length < 0x15 && !large)
                {
                    helper.Write((byte)1);
                    helper.Write((byte)((exceptionHandlers.Length * 12) + 2));
                    helper.Write(new byte[2]);
                    for (int i = 0; i < exceptionHandlers.Length; i++)
                        WriteSmallExceptionHandler(il, helper, exceptionHandlers[i]);
                }
                else
                {
                    int value = (exceptionHandlers.Length * 0x18) + 4;
                    helper.Write((byte)65);
                    helper.Write((byte)(value & 255));
                    helper.Write((byte)((value >> 8) & 255));
                    helper.Write((byte)((value >> 0x10) & 255));
                    for (int i = 0; i < exceptionHandlers.Length; i++)
                        WriteLargeExceptionHandler(il, helper, exceptionHandlers[i]);
                }
                return stream.ToArray();
            }
        }
    }

    static void WriteSmallExceptionHandler(DynamicILInfo il, BinaryWriter stream, ExceptionClause exceptionHandler)
    {
        stream.Write((UInt16)exceptionHandler.Flags);
        stream.Write((UInt16)exceptionHandler.TryOffset);
        stream.Write((byte)(exceptionHandler.TryLength));
        stream.Write((UInt16)exceptionHandler.HandlerOffset);
        stream.Write((byte)(exceptionHandler.HandlerLength));
        WriteClauseData(il, stream, exceptionHandler);
    }

    static void WriteLargeExceptionHandler(DynamicILInfo il, BinaryWriter stream, ExceptionClause exceptionHandler)
    {
        stream.Write((UInt32)exceptionHandler.Flags);
        stream.Write((UInt32)exceptionHandler.TryOffset);
        stream.Write((UInt32)(exceptionHandler.TryLength));
        stream.Write((UInt32)exceptionHandler.HandlerOffset);
        stream.Write((UInt32)(exceptionHandler.HandlerLength));
        WriteClauseData(il, stream, exceptionHandler);
    }

    static void WriteClauseData(DynamicILInfo il, BinaryWriter stream, ExceptionClause exceptionHandler)
    {
        OperandKind kind = exceptionHandler.Flags;
        if (kind == OperandKind.Exception)
        {
            UInt32 token = (UInt32)il.GetTokenFor(TypeResolver.ResolveType(exceptionHandler.CatchType, null).TypeHandle);
            stream.Write(token);
        }
        else if (kind == OperandKind.Filter)
        {
            stream.Write((UInt32)exceptionHandler.FilterOffset);
        }
        else
        {
            stream.Write(0);
        }
    }

    DynamicMethod CreateDynamicMethod(String name, Type returnType, Type[] types, Type owner)
    {
        if (owner == null)
            return new DynamicMethod(name, returnType, types, module, true);

        return new DynamicMethod(name, MethodAttributes.Static | MethodAttributes.Public, CallingConventions.Standard,
                returnType, types, owner, false);
    }
}
sealed class InvokerFactory
{
    internal static BoundDelegate Create(DynamicTypeBuilder builder, InvokeContext context, MethodBase method)
    {
        DynamicMethodBuilder rtm = new DynamicMethodBuilder(builder.RuntimeModule, method);
        DynamicMethod dm = rtm.Build(context);

        Type delegateType = builder.ResolveType(context, rtm);

        BoundDelegate cm = null;
        if (context.IsStatic)
        {
            Delegate d = dm.CreateDelegate(delegateType);
            cm = new DelegateInvoker(d, context.UsesDelegate);

        }
        else
        {
            object result = builder.CreateDelegateHost(dm, delegateType);
            cm = new MethodInvoker(dm.Name, result, context.UsesDelegate);
        }
        return cm;
    }
}
sealed class DelegateInvoker : BoundDelegate
{
    Delegate del;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    long addr;

    public long Token
    {
        get { return addr; }
    }

    public bool IsDirect
    {
        get { return true; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    bool flag;

    public bool IsCached
    {
        get { return flag; }
        set { flag = value; }
    }

    public DelegateInvoker(Delegate d, bool b)
    {
        del = d;
        IsCached = b;
    }

    public object Invoke(object target, object[] parameters)
    {
        return del.DynamicInvoke(parameters);
    }
}
sealed class MethodInvoker : BoundDelegate
{
    Object owner;

    String methodName;
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    long addr;

    public long Token
    {
        get { return addr; }
    }

    public bool IsIndirect
    {
        get { return false; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    bool flag;

    public bool IsCached
    {
        get { return flag; }
        set { flag = value; }
    }

    public object Invoke(object target, object[] parameters)
    {
        Delegate d = (Delegate)owner.GetType().InvokeMember(methodName, BindingFlags.InvokeMethod, null, owner, new object[] { target });
        return d.DynamicInvoke(parameters);
    }
    
    public MethodInvoker(String name, object o, bool b)
    {
        methodName = name;
        owner = o;
        IsCached = b;
    }
}
