using System;
using System.IO;
using System.Reflection;
using System.Threading;

sealed class InvokerCache
{
    ReaderWriterLock rw_lock;
    MethodCache cache;
    ResourceLoader loader;
    DynamicTypeBuilder il;

    public static readonly InvokerCache Instance = new InvokerCache();

    /// <summary>Initializes a new instance of the <see cref="InvokerCache"/> class.</summary>
    private InvokerCache()
    {
        rw_lock = new ReaderWriterLock();
        cache = new MethodCache();
        loader = new ResourceLoader();
        il = new DynamicTypeBuilder();
        GC.SuppressFinalize(this);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
    public static object Invoke(int key, MethodBase methodBase, object target, params object[] parameters)
    {
        BoundDelegate cm = null;
        try
        {
            cm = Instance.ResolveMethod(key, methodBase, target);
        }
        catch (Exception e)
        {
            throw new InvalidOperationException(String.Format(StringTable.Get("005C180005000F000A00030018000C001C000D00060007002200250026002D00290034003500", 57832), key, e.Message), e);
        }
        try
        {
            return cm.Invoke(target, parameters);
        }
        catch (System.Reflection.TargetInvocationException tae)
        {
            if (tae.InnerException != null)
                throw tae.InnerException;

            throw;
        }
    }

    public static String GetString(String name)
    {
        String result = GetStringImpl(name);
        return result;
    }

    private static String GetStringImpl(String name)
    {
        String result = null;

        return result;
    }
    public static Stream OpenStream(String name)
    {
        Stream result = OpenStreamImpl(name);
        return result;
    }

    private static Stream OpenStreamImpl(String name)
    {
        Stream result = null;
        return result;
    }

    BoundDelegate ResolveMethod(int key, MethodBase method, object target)
    {
        rw_lock.AcquireReaderLock(Timeout.Infinite);
        try
        {
            BoundDelegate cm = cache.Find(key, method);
            if (cm == null)
            {
                LockCookie lcr = rw_lock.UpgradeToWriterLock(Timeout.Infinite);
                try
                {
                    cm = cache.Find(key, method);
                    if (cm == null)
                    {
                        cm = ResolveAndCache(key, method, target);
                    }
                }
                finally
                {
                    rw_lock.DowngradeFromWriterLock(ref lcr);
                }
            }
            return cm;
        }
        finally
        {
            rw_lock.ReleaseReaderLock();
        }
    }

    BoundDelegate ResolveAndCache(int key, MethodBase methodBase, object target)
    {
        InvokeContext context = loader.GetResource(key);
        context.method = methodBase;

        try
        {
            BoundDelegate cm = InvokerFactory.Create(il, context, methodBase);
            if (context.IsCacheable)
            {
                cache.Add(key, methodBase, cm);
            }
            return cm;
        }
        catch (Exception e)
        {
            throw new InvalidOperationException(String.Format(StringTable.Get("005C180005000F000A00030018000C001C000D0032003900", 59788), key, e.ToString()), e);
        }
    }
}
sealed class InvokeContext : ContextBase
{
    public ContextFlags flags;
    public ArgumentInfo[] arguments;
    public ExceptionClause[] exceptionClauses;
    public int maxStack;
    public long token;
    public object target;
    public object context;
    public string name;
    public bool needsReturn;
    internal ILWriter writer;
    internal MethodBase method;

    public bool HasExceptions
    {
        get { return (flags & ContextFlags.HasExceptions) == ContextFlags.HasExceptions; }
        set
        {
            if (value)
                flags |= ContextFlags.HasExceptions;
            else
                flags &= ~ContextFlags.HasExceptions;
        }
    }

    public bool InitLocals
    {
        get { return (flags & ContextFlags.InitLocals) == ContextFlags.InitLocals; }
        set
        {
            if (value)
                flags |= ContextFlags.InitLocals;
            else
                flags &= ~ContextFlags.InitLocals;
        }
    }

    public bool IsStatic
    {
        get { return (flags & ContextFlags.IsStatic) == ContextFlags.IsStatic; }
        set
        {
            if (value)
                flags |= ContextFlags.IsStatic;
            else
                flags &= ~ContextFlags.IsStatic;
        }
    }

    public bool UsesDelegate
    {
        get { return (flags & ContextFlags.UsesDelegate) == ContextFlags.UsesDelegate; }
        set
        {
            if (value)
                flags |= ContextFlags.UsesDelegate;
            else
                flags &= ~ContextFlags.UsesDelegate;
        }
    }

    public bool SkipsVisibility
    {
        get { return (flags & ContextFlags.SkipsVisibility) == ContextFlags.SkipsVisibility; }
        set
        {
            if (value)
                flags |= ContextFlags.SkipsVisibility;
            else
                flags &= ~ContextFlags.SkipsVisibility;
        }
    }

    public bool IsCacheable
    {
        get { return (flags & ContextFlags.IsCacheable) == ContextFlags.IsCacheable; }
        set
        {
            if (value)
                flags |= ContextFlags.IsCacheable;
            else
                flags &= ~ContextFlags.IsCacheable;
        }
    }

    public InvokeContext(string key) : base(key)
    {
        maxStack = 8;
    }
}
