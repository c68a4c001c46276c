namespace valroria
{
}
