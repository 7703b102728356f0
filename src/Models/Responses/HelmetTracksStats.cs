using System;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    /// <summary>
    /// Статистика источника треков
    /// </summary>
    public record HelmetTracksStats
    {
        /// <summary>
        /// Время первой точки в запросе
        /// </summary>
        public DateTimeOffset SrcFrom { get; set; }
        /// <summary>
        /// Время последней точки в запросе
        /// </summary>
        public DateTimeOffset SrcTo { get; set; }
        /// <summary>
        /// Количество точек в запросе
        /// </summary>
        public int SrcPointsCount { get; set; }
        /// <summary>
        /// Количество точек в ответе
        /// </summary>
        public int ResPointsCount { get; set; }
        /// <summary>
        /// Количество точек, время получения которых совпало с границами запрошенного периода
        /// </summary>
        public int EqualPointsCount { get; set; }
        /// <summary>
        /// Количество точек, время получения которых ближе всего к границам запрошенного периода
        /// </summary>
        public int NearestPointsCount { get; set; }
        /// <summary>
        /// Количество точек, координаты которых получены с низкой точностью 
        /// </summary>
        public int PoorAccuracyPointsCount { get; set; }
        /// <summary>
        /// Количество точек, которые сочтены особеными и не прошедшими фильтр
        /// </summary>
        public int TeleportPointsCount { get; set; }
        /// <summary>
        /// Количество разрывов в треке
        /// </summary>
        public int SplitPointsCount { get; set; }

    }
}
