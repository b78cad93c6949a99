using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace DorsaFen;

/// <summary>
/// Helpers to throw <see cref="System.ArgumentNullException"/> based on user input.
/// </summary>
internal sealed class ArgumentNullException
{
    /// <summary>
    /// Throws an <see cref="System.ArgumentNullException"/> if <paramref name="argument"/> is <see langword="null"/>.
    /// </summary>
    /// <param name="argument">The reference type argument to validate as non-null.</param>
    /// <param name="paramName">The name of the parameter with which <paramref name="argument"/> corresponds.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void ThrowIfNull([NotNull] object? argument, [CallerArgumentExpression(nameof(argument))] string? paramName = null)
    {
        // The compiler fills paramName with the caller's argument text, so ThrowIfNull(options)
        // reports "options".
        if (argument is null)
        {
            Throw(paramName);
        }
    }

    /// <summary>
    /// The throw lives here so the aggressively inlined checks stay small. DoesNotReturn tells flow
    /// analysis that control ends here.
    /// </summary>
    [DoesNotReturn]
    private static void Throw(string? paramName) => throw new System.ArgumentNullException(paramName);

    /// <summary>
    /// Helpers to throw <see cref="System.ArgumentNullException"/> based on user input.
    /// </summary>
    /// <typeparam name="T">The type of the argument to validate as non-null.</typeparam>
    public static class For<T>
    {
        /// <summary>
        /// Throws an <see cref="System.ArgumentNullException"/> if <paramref name="argument"/> is <see langword="null"/>.
        /// </summary>
        /// <param name="argument">The argument to validate as non-null.</param>
        /// <param name="paramName">The name of the parameter with which <paramref name="argument"/> corresponds.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void ThrowIfNull([NotNull] T argument, [CallerArgumentExpression(nameof(argument))] string? paramName = null)
        {
            // For a non-nullable value type T this test is always false, so it never throws.
            // Taking T instead of object avoids boxing structs.
            if (argument is null)
            {
                ArgumentNullException.Throw(paramName);
            }
        }
    }
}
