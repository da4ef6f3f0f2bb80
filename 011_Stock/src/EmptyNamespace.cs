namespace Stock
{
}
