/// <summary>
/// 图形 (analysis tool and layer kind). Point to Vernier carry the numbers of LAYER_TYPE, the
/// layer type of the SDK (LayerTypeId); Description and TempDiff follow as the last chart kinds
/// (per-kind counters are sized TempDiff + 1); the rest are tool states that are no layer, Select
/// and Delete with the numbers the older window code gives those tools (240, 128).
/// </summary>
public enum Graphic
{
    Null = 0,
    Point = 1,
    Line = 2,
    Circle = 3,
    Rectangle = 4,
    Polygon = 5,
    Curve = 6,
    Vernier = 7,
    Description = 8,
    TempDiff = 9,
    PreSelect = 10,
    Delete = 128,
    Select = 240,
}

/// <summary>
/// 温度数据类型: which temperature of a region a trend follows.
/// </summary>
public enum DataType
{
    MaxTemp,
    MinTemp,
    AvgTemp,
}

/// <summary>
/// Where a point lies relative to a graphic: on which handle (end, corner, side) or inside
/// which shape; decides what a drag does to the graphic.
/// </summary>
public enum GraphicPoisition
{
    Null,
    Point,
    LineBegin,
    LineEnd,
    OnLine,
    OnVernier,
    CircleUp,
    CircleDown,
    CircleLeft,
    CircleRight,
    InCircle,
    RectangleUpLeftPoint,
    RectangleUpRightPoint,
    RectangleDownLeftPoint,
    RectangleDownRightPoint,
    RectangleUpSide,
    RectangleDownSide,
    RectangleLeftSide,
    RectangleRightSide,
    InRectangle,
    PolygonPoint,
    PolygonSide,
    InPolygon,
    PolylinePoint,
    PolylineSide,
    InPolyline,
    InDescription,
}
