




namespace Shark
{
}
