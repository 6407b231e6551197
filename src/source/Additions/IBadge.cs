namespace Q.Valrorex.Badgeview
{
}
