namespace JKLauncher
{
}
