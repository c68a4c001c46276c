namespace OpenSTAAD
{
}
