namespace CalveVio
{
}
