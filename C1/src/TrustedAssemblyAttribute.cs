/*
 * Decides whether the current call stack passes through an assembly whose full name matches a
 * trusted pattern. Patterns come from a built-in list and from instances of this attribute applied
 * to the executing assembly, and both go into one shared static dictionary. IsCallerAllowed loads
 * the patterns on first use and works out this assembly's full name and key token. It then walks
 * every stack frame and returns true as soon as any frame's assembly matches a pattern.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// This attribute specifies the token(s) of calling assemblies that are trusted by the license provider.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = true)]
internal sealed class TrustedAssemblyAttribute : Attribute
{
    /// <summary>
    /// Shared by every instance and by both loaders. Each key is a semicolon-separated pattern. The
    /// value is true for built-in entries and false for entries supplied through the attribute
    /// constructor.
    /// </summary>
    private static readonly IDictionary<string, bool> _partialTokenStore = new Dictionary<string, bool>();
    private static readonly List<string> _WellKnownTokens = new List<string>()
    {
        "FarPoint.Win.Spread;PublicKeyToken=327c3516b1b18457",
        "FarPoint.Win.Spread;PublicKeyToken=a5fa960294d899e7",
        "GrapeCity.Spreadsheet.WinForms;PublicKeyToken=327c3516b1b18457",
        "GrapeCity.Spreadsheet.WinForms;PublicKeyToken=a5fa960294d899e7",
        "GrapeCity.Win.Spread;PublicKeyToken=327c3516b1b18457",
        "GrapeCity.Win.Spread;PublicKeyToken=a5fa960294d899e7",
        "FarPoint.SpreadDesigner;PublicKeyToken=327c3516b1b18457",
        "FarPoint.SpreadDesigner;PublicKeyToken=a5fa960294d899e7",
    };
    /// <summary>
    /// Stays null until the attribute scan finds at least one attribute and a non-empty store. Once
    /// set, it refers to the same dictionary as the store, and both loaders return at once.
    /// </summary>
    private static IDictionary<string, bool> _Tokens = null;

    public TrustedAssemblyAttribute(params string[] truthTokens)
    {
        // Runs when reflection builds the attribute inside LoadAssemblyAttributePartialTokens,
        // after the built-in entries are added. A key that duplicates a built-in entry therefore
        // has its true value overwritten with false.
        foreach (var token in truthTokens)
        {
            _PartialTokens[token] = false;
        }
    }
    private static IDictionary<string, bool> _PartialTokens
    {
        get
        {
            return _partialTokenStore;
        }
    }

    internal static bool IsCallerAllowed()
    {
        LoadWellKnownPartialTokens();
        LoadAssemblyAttributePartialTokens();

        // Stays empty when the assembly carries no instance of this attribute, and the loaders
        // then run again on the next call.
        if (_Tokens == null || _Tokens.Count == 0)
            return false;

        var thisAssemblyQualifiedName = Assembly.GetExecutingAssembly().FullName;
        if (string.IsNullOrEmpty(thisAssemblyQualifiedName))
            return false;
        var thisAssemblyToken = GetTokenString(thisAssemblyQualifiedName);
        if (string.IsNullOrEmpty(thisAssemblyToken))
            return false;

        var stackFrames = (new StackTrace()).GetFrames();
        if (stackFrames == null || stackFrames.Length == 0)
            return false;

        // Frames from this assembly, including this method's own, are checked too, but IsToken
        // lets them match only built-in patterns.
        return stackFrames.Any(stackFrame => IsStackFrameFromTrustedAssembly(stackFrame, thisAssemblyQualifiedName, thisAssemblyToken));
    }

    private static void LoadWellKnownPartialTokens()
    {
        if (_Tokens != null)
            return;

        foreach (var wellKnownToken in _WellKnownTokens)
            _PartialTokens[wellKnownToken] = true;
    }

    private static void LoadAssemblyAttributePartialTokens()
    {
        if (_Tokens != null)
            return;

        TrustedAssemblyAttribute[] assemblyLevelAttrs = null;
        try
        {
            assemblyLevelAttrs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(TrustedAssemblyAttribute), false) as TrustedAssemblyAttribute[];
        }
        catch
        {
        }
        if (assemblyLevelAttrs == null || assemblyLevelAttrs.Length == 0)
            return;

        // No tokens
        if (_PartialTokens.Count == 0)
            return;

        _Tokens = _PartialTokens;
    }
    private static bool IsStackFrameFromTrustedAssembly(StackFrame stackFrame, string thisAssemblyQualifiedName, string thisAssemblyToken)
    {
        var stackFrameAssemblyQualifiedName = GetAssemblyFullName(stackFrame);
        if (string.IsNullOrEmpty(stackFrameAssemblyQualifiedName))
            return false;
        var stackFrameAssemblyToken = GetTokenString(stackFrameAssemblyQualifiedName);
        if (string.IsNullOrEmpty(stackFrameAssemblyToken))
            return false;

        // A frame counts as this assembly only when both its full name and its token match.
        var isThisAssembly = string.Equals(stackFrameAssemblyQualifiedName, thisAssemblyQualifiedName)
            && string.Equals(stackFrameAssemblyToken, thisAssemblyToken);

        return _Tokens.Any(
            token => IsToken(token.Key, stackFrameAssemblyQualifiedName, isThisAssembly, token.Value)
        );
    }

    private static string GetAssemblyFullName(StackFrame stackFrame)
    {
        try
        {
            return stackFrame.GetMethod()?.ReflectedType?.Assembly?.FullName;
        }
        catch
        {
        }
        return null;
    }
    /// <summary>
    /// Returns everything from the last PublicKeyToken= to the end, so the result keeps that
    /// prefix. It returns null when the name contains none.
    /// </summary>
    private static string GetTokenString(string assemblyQualifiedName)
    {
        var pos = assemblyQualifiedName.LastIndexOf("PublicKeyToken=", StringComparison.OrdinalIgnoreCase);
        if (-1 == pos)
            return null;

        return assemblyQualifiedName.Substring(pos);
    }

    private static bool IsToken(string tokenPatternWithSemicolon, string assemblyQualifiedName, bool isThisAssembly, bool isTokenAssembly)
    {
        if (isThisAssembly && !isTokenAssembly)
        {
            // Token assembly should match at any rate if stackFrame-assembly is same with the current.
            return false;
        }

        var tokenPatterns = tokenPatternWithSemicolon?.Split(new[] { ';' });
        if (tokenPatterns == null || tokenPatterns.Length == 0)
            return false;

        var lastFoundPosition = 0;
        foreach (var tokenPattern in tokenPatterns)
        {
            lastFoundPosition = assemblyQualifiedName.IndexOf(tokenPattern, lastFoundPosition, StringComparison.OrdinalIgnoreCase);
            if (-1 == lastFoundPosition)
                break;
            lastFoundPosition += tokenPattern.Length;
        }
        return lastFoundPosition >= 0;
    }
}
