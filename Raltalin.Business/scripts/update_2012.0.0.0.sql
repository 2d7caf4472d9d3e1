UPDATE settings SET value='2012.0.0.0' WHERE settingname='version';
