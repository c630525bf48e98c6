/// <summary>
/// Names three stages numbered 0 to 2, so default(Phase) is First and comparisons follow
/// declaration order.
/// </summary>
internal enum Phase {
    First,
    Second,
    Third
}
