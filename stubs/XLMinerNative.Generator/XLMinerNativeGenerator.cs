// Stands in for SWIG's generated intermediary class XLMinerNative (the P/Invoke layer between the XLMiner / DAG.Lorrolor
// proxies and the native XLMiner engine). At build time it reads every call `XLMinerNative.Name(args)` of the compilation
// and emits one static member per name, typed from the call site, whose body hands its name and arguments to the
// engine stand-in XLMinerEngine (stubs/XLMinerEngine); plus the nested class SWIGPendingException.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;

[Generator(LanguageNames.CSharp)]
public sealed class XLMinerNativeGenerator : IIncrementalGenerator
{
    const string IntPtr = "global::System.IntPtr";

    public void Initialize(IncrementalGeneratorInitializationContext context)
    {
        var calls = context.SyntaxProvider.CreateSyntaxProvider(
            (node, _) => node is InvocationExpressionSyntax { Expression: MemberAccessExpressionSyntax { Expression: IdentifierNameSyntax { Identifier.ValueText: "XLMinerNative" } } },
            (c, _) => Signature((InvocationExpressionSyntax)c.Node, c.SemanticModel));
        context.RegisterSourceOutput(calls.Collect(), (spc, sigs) => spc.AddSource("XLMinerNative.g.cs", Emit(sigs)));
    }

    // "Name\tReturnType\tParam0\tParam1..." for one call site.
    static string Signature(InvocationExpressionSyntax call, SemanticModel model)
    {
        var name = ((MemberAccessExpressionSyntax)call.Expression).Name.Identifier.ValueText;
        var parts = new List<string> { name, ReturnType(call, model) };
        foreach (var arg in call.ArgumentList.Arguments)
        {
            var info = model.GetTypeInfo(arg.Expression);
            var type = info.Type is { TypeKind: not TypeKind.Error } t ? t : info.ConvertedType;
            parts.Add(type == null || type.TypeKind == TypeKind.Error ? "object" : Display(type));
        }
        return string.Join("\t", parts);
    }

    static string Display(ITypeSymbol type) => type.SpecialType == SpecialType.System_IntPtr ? IntPtr : type.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat);

    static string Known(ITypeSymbol type) => type == null || type.TypeKind == TypeKind.Error ? IntPtr : Display(type);

    static string ReturnType(InvocationExpressionSyntax call, SemanticModel model)
    {
        SyntaxNode node = call;
        while (node.Parent is ParenthesizedExpressionSyntax || node.Parent is ConditionalExpressionSyntax c && c.Condition != node) node = node.Parent;
        switch (node.Parent)
        {
            case ExpressionStatementSyntax:
                return "void";
            case CastExpressionSyntax cast:
                var target = model.GetTypeInfo(cast.Type).Type;
                return target?.TypeKind == TypeKind.Enum ? "int" : Known(target);
            case EqualsValueClauseSyntax { Parent: VariableDeclaratorSyntax { Parent: VariableDeclarationSyntax declaration } variable }:
                if (!declaration.Type.IsVar) return Known(model.GetTypeInfo(declaration.Type).Type);
                // `var ret = ...; return ret;`: the type the member returns.
                return node.Ancestors().OfType<MemberDeclarationSyntax>().First().DescendantNodes().OfType<ReturnStatementSyntax>()
                    .Any(r => r.Expression is IdentifierNameSyntax id && id.Identifier.ValueText == variable.Identifier.ValueText) ? MemberType(node, model) : IntPtr;
            case AssignmentExpressionSyntax assignment when assignment.Right == node:
                return Known(model.GetTypeInfo(assignment.Left).Type);
            case ReturnStatementSyntax or ArrowExpressionClauseSyntax:
                return MemberType(node, model);
            case ArgumentSyntax { Parent: BaseArgumentListSyntax list } argument:
                return ParameterType(list, list.Arguments.IndexOf(argument), model);
            default:
                return IntPtr;
        }
    }

    static string MemberType(SyntaxNode node, SemanticModel model)
    {
        var member = node.Ancestors().FirstOrDefault(a => a is BaseMethodDeclarationSyntax or AccessorDeclarationSyntax or BasePropertyDeclarationSyntax or LocalFunctionStatementSyntax);
        var symbol = member == null ? null : model.GetDeclaredSymbol(member);
        return Known(symbol switch { IMethodSymbol m => m.ReturnType, IPropertySymbol p => p.Type, _ => null });
    }

    // The parameter type at that position when every candidate overload of that arity agrees, else IntPtr.
    static string ParameterType(BaseArgumentListSyntax list, int index, SemanticModel model)
    {
        var info = model.GetSymbolInfo(list.Parent);
        var candidates = (info.Symbol != null ? new[] { info.Symbol } : info.CandidateSymbols.ToArray())
            .OfType<IMethodSymbol>().Where(m => m.Parameters.Length == list.Arguments.Count).ToList();
        if (candidates.Count == 0) return IntPtr;
        var first = candidates[0].Parameters[index].Type;
        return candidates.All(m => SymbolEqualityComparer.Default.Equals(m.Parameters[index].Type, first)) ? Known(first) : IntPtr;
    }

    static string Emit(IEnumerable<string> signatures)
    {
        var text = new StringBuilder();
        text.AppendLine("// <auto-generated/> XLMinerNative, written by stubs/XLMinerNative.Generator: one member per name the proxies call.");
        text.AppendLine("internal class XLMinerNative {");
        text.AppendLine("  public class SWIGPendingException {");
        text.AppendLine("    [global::System.ThreadStatic] private static global::System.Exception pendingException;");
        text.AppendLine("    public static bool Pending { get { return pendingException != null; } }");
        text.AppendLine("    public static void Set(global::System.Exception e) { pendingException = e; }");
        text.AppendLine("    public static global::System.Exception Retrieve() { var e = pendingException; pendingException = null; return e; }");
        text.AppendLine("  }");
        foreach (var group in signatures.GroupBy(s => s.Substring(0, s.IndexOf('\t'))).OrderBy(g => g.Key, System.StringComparer.Ordinal))
        {
            var parts = group.First().Split('\t');
            var parameters = parts.Skip(2).Select((type, i) => type + " a" + i);
            var args = string.Join(", ", parts.Skip(2).Select((type, i) => "a" + i));
            var body = "XLMinerEngine.Call<" + (parts[1] == "void" ? "object" : parts[1]) + ">(\"" + parts[0] + "\", new object[] { " + args + " })";
            text.Append("  internal static ").Append(parts[1]).Append(' ').Append(parts[0]).Append('(').Append(string.Join(", ", parameters)).Append(')')
                .AppendLine(parts[1] == "void" ? " { " + body + "; }" : " => " + body + ";");
        }
        return text.AppendLine("}").ToString();
    }
}
